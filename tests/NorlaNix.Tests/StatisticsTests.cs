/*
 * Checks the statistics window over three flights that Book.ThreeFlights logs before each test,
 * with statistics.ini deleted at setup and teardown so no saved count of recent flights carries
 * over. Statistics() opens the window and pumps messages until its timer has stopped and the first
 * top-airport label has text, because loading runs off that timer. Tests then read label and combo
 * box texts, run click handlers, and collect message boxes through Book.Answer. Some tests change
 * the log first with Book.Scalar or Book.Flight, and this must happen before Statistics() is
 * called, because that is when the data is read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorlaNix.Tests
{
    /// <summary>Statistics (Visits) over the three logged flights and the airports of the stand-in's data.</summary>
    public class StatisticsTests : IDisposable
    {
        readonly MainForm main;

        public StatisticsTests()
        {
            main = Book.Start();
            // Deleting the ini before the flights are logged means each test starts with the
            // default range of recent flights.
            File.Delete("statistics.ini");
            Book.ThreeFlights();
        }

        public void Dispose()
        {
            Book.Stop();
            main.Dispose();
            File.Delete("statistics.ini");
        }

        /// <summary>
        /// Reads the text of any named control, whether it is a label, button, combo box or group
        /// box.
        /// </summary>
        static string Text(Form f, string control) => Book.Get<Control>(f, control).Text;

        static Visits Statistics()
        {
            var v = new Visits();
            v.Show();
            // Waits for both conditions, since the timer stopping alone does not prove the labels
            // were filled; if the pump gives up, the assertion fails with this message.
            Assert.True(Book.Pump(() => !Book.Get<Timer>(v, "timer1").Enabled && Text(v, "lblAdep1") != ""), "the statistics did not load");
            return v;
        }

        [Fact]
        public void StatisticsShowTotalsAveragesRatingsAndTopLists()
        {
            Visits v = Statistics();
            Assert.Equal("3", Text(v, "lblLand"));
            // 576 Nm over 3 landings gives the 192 Nm average on the next line.
            Assert.Equal("576 Nm.", Text(v, "lblDistance"));
            Assert.Equal("192 Nm.", Text(v, "lblDistanceAv"));
            Assert.Equal("2,340 Gal.", Text(v, "lblBurn"));
            Assert.Equal("1.17", Text(v, "lblHourAv"));
            Assert.Equal("1", Text(v, "lblBounce"));
            Assert.Equal("3", Text(v, "lblCityDes"));
            // Both performance labels show the same percentage and rating band.
            Assert.Equal("82.67%  ---> Below Average.", Text(v, "lblPerfor"));
            Assert.Equal("82.67%  ---> Below Average.", Text(v, "lblPerformance"));
            Assert.Equal("Greece", Text(v, "lblCdep1"));
            Assert.Equal("3 ", Text(v, "lblCdepvisit1"));
            Assert.Equal("Athens", Text(v, "lblCydep1"));
            Assert.Equal("LGAV", Text(v, "lblAdep1"));
            Assert.Equal("Eleftherios Venizelos Intl", Text(v, "lblAdepN1"));
            // Only the country with no departures appears in the not-visited list, and the combo
            // box text gives its count.
            Assert.Equal(new[] { "Padland" }, Book.Get<ComboBox>(v, "cbNotVisitDep").Items.Cast<string>());
            Assert.Equal("1 Not Visited", Text(v, "cbNotVisitDep"));
            Assert.Equal(3, Book.Get<ComboBox>(v, "cbAirportDes").Items.Count);
            Assert.Equal("There are 2 Countries in the World", Book.Get<ToolTip>(v, "toolTip1").GetToolTip(Book.Get<Label>(v, "lblCountryDep")));
        }

        // Visits.Statistics.cs: the payload and fuel averages are over the flights logged, not the highest flight number
        [Fact]
        public void AveragesAreOverTheLoggedFlights()
        {
            // Deleting the middle flight leaves IDs 1 and 3, so dividing by the highest ID (3)
            // would give a different result from dividing by the number of flights (2).
            Book.Scalar("DELETE FROM Log WHERE ID=2");
            Visits v = Statistics();
            Assert.Equal("10,300 Lbs", Text(v, "lblPayloadAv"));       // (20,000 + 600) / 2
            Assert.Equal("520 Gal.", Text(v, "lblBurnAv"));             // (1,000 + 40) / 2
        }

        [Fact]
        public void CountryAndCityPicksSummariseTheVisits()
        {
            Visits v = Statistics();
            // Each label click raises one message, and the city message ends with its country's
            // summary.
            List<string> seen = Book.Answer(() => Book.Click(v, "lblCdep1_Click"));
            Assert.Equal("Greece has 6 Airports and\n6 Cities with Airports.\n\nYour first Visit was on: 2024-06-15\n" +
                "Airport: LGAV, Eleftherios Venizelos Intl, Athens\n\nYour last Visit was on: 2024-06-17\nAirport: LGAV, Eleftherios Venizelos Intl, Athens", seen.Single());
            seen = Book.Answer(() => Book.Click(v, "lblCydep1_Click"));
            Assert.Equal("Athens has 1 Airport.\n\nYour first Visit was on: 2024-06-15\nAirport: LGAV, Eleftherios Venizelos Intl\n\n" +
                "Your last Visit was on: 2024-06-17\nAirport: LGAV, Eleftherios Venizelos Intl\n\nGreece has 6 Airports and\n6 Cities with Airports.", seen.Single());
        }

        [Fact]
        public void NotVisitedCountryTellsItsAirportsAndCities()
        {
            Visits v = Statistics();
            // Setting SelectedIndex triggers the message from the selection handler without a
            // click.
            List<string> seen = Book.Answer(() => Book.Get<ComboBox>(v, "cbNotVisitDes").SelectedIndex = 0);
            Assert.Equal("Padland has 100 Airports and\n100 Cities with Airports.", seen.Single());
        }

        [Fact]
        public void TopAirportOpensAirportInfo()
        {
            Visits v = Statistics();
            Book.Click(v, "lblAdep1_Click");
            // The click opens Form7 and passes it the ICAO code through the static
            // Visits.icaoVisit; the form's code and weather text are filled in later, hence the
            // pumps.
            Form7 info = Book.Open<Form7>();
            Assert.NotNull(info);
            Assert.Equal("LGAV", Visits.icaoVisit);
            Assert.True(Book.Pump(() => Text(info, "lblicao") == "LGAV"));
            Assert.Equal("Most Visited Airports", Text(info, "groupBox1"));
            Assert.True(Book.Pump(() => !Text(info, "richMetar").StartsWith("Loading Metar")));
        }

        // The empty slot after the last airport is no city and no lowest airport
        [Fact]
        public void WorldRecordsComeFromTheSimulatorsAirports()
        {
            Visits v = Statistics();
            string records = Book.Answer(() => Book.Click(v, "button1_Click")).Single();
            // 106 airports are the 6 of one country plus the 100 of the other, matching the
            // per-country messages.
            Assert.StartsWith("There are in the World :\n\n     2 Countries.\n106 Cities with Airports.\n106 Airports.\n", records);
            Assert.Contains("Lowest Airport with Hard Runway 6 Ft. :\nLGKR, Ioannis Kapodistrias Intl, Kerkyra, Greece.", records);
            Assert.Contains("Longest Hard Runway 13,123 Ft. :\nLGAV, Eleftherios Venizelos Intl, Athens, Greece.", records);
            Assert.Contains("Airport with most Runways 4 :\nLGAV", records);
        }

        [Fact]
        public void UnitButtonSwitchesBetweenMetricAndImperial()
        {
            Visits v = Statistics();
            // The button toggles between the two systems, and its caption always names the other
            // one: 576 Nm × 1.852 ≈ 1,067 km, and 38,600 lbs × 0.4536 ≈ 17,509 kg.
            Book.Click(v, "button2_Click");
            Assert.Equal("1,067 Km.", Text(v, "lblDistance"));
            Assert.Equal("17,509 Kg. ", Text(v, "lblPayload"));
            Assert.Equal("Show Nm, Gal, Lbs", Text(v, "button2"));
            Book.Click(v, "button2_Click");
            Assert.Equal("576 Nm.", Text(v, "lblDistance"));
            Assert.Equal("38,600 Lbs", Text(v, "lblPayload"));
            Assert.Equal("Show Metric, Kilo", Text(v, "button2"));
        }

        // The lists are built once more, not appended again (Visits.Statistics.cs)
        [Fact]
        public void LastFlightsWindowIsKeptAndRecountsWithoutRepeatingTheLists()
        {
            // A fourth flight with result 50 is logged before the window opens, so it counts once
            // the range of recent flights is widened.
            Book.Flight("Result", 50, "Reportfile", "2024-06-18__09-00__LGAV-to-LGIR.pdf");
            Visits v = Statistics();
            TextBox previous = Book.Get<TextBox>(v, "txtPrevious");
            previous.Text = "5";
            // 5 is refused: the box turns pink and nothing is written to statistics.ini.
            Assert.Equal(Color.Pink, previous.BackColor);
            Assert.False(File.Exists("statistics.ini"));
            Book.Answer(() => Book.Click(v, "lblCdep1_Click"));
            List<string> seen = Book.Answer(() =>
            {
                previous.Text = "12";
                // The recount runs on timer1, so the test waits for the timer to stop inside
                // Book.Answer to catch any message box the recount raises.
                Assert.True(Book.Pump(() => !Book.Get<Timer>(v, "timer1").Enabled));
            });
            Assert.Empty(seen);                                          // emptying the lists asks nothing
            // The accepted value is stored as a single line.
            Assert.Equal("12" + Environment.NewLine, File.ReadAllText("statistics.ini"));
            Assert.Equal("12", Text(v, "lblPrevious"));
            Assert.Equal("74.50%  ---> Below Minimum.", Text(v, "lblPerformance"));   // (92 + 81 + 75 + 50) / 4
            // Each list still holds exactly one entry after the recount, so it was rebuilt rather
            // than appended to.
            Assert.Single(Book.Get<ComboBox>(v, "cbCountryDep").Items);
            Assert.Single(Book.Get<ComboBox>(v, "cbNotVisitDep").Items);
            v.Close();

            Visits again = Statistics();
            // A new window reads 12 back from statistics.ini.
            Assert.Equal("12", Book.Get<TextBox>(again, "txtPrevious").Text);
        }
    }
}
