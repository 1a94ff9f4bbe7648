using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FSUIPC;
using Xunit;
using static NorlaNix.Tests.ChartsTests;

namespace NorlaNix.Tests
{
    /// <summary>
    /// The arrivals board (Traffic), opened from the main window's menu. The stand-in simulator holds the AI
    /// traffic of its TCAS table, and the texts of each slot (T: lines) of which the selector byte 0xF06A asks
    /// for one (0 registration, 1 airline and flight, 2 aircraft type).
    /// </summary>
    public class TrafficTests : IDisposable
    {
        readonly DialogGuard guard = new DialogGuard();

        public TrafficTests()
        {
            TestSupport.StartSim();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            MainForm.countIcao = new[] { "LGAV", "LGIR" };
            MainForm.countName = new[] { "Eleftherios Venizelos", "Nikos Kazantzakis" };
            MainForm.countCity = new[] { "Athens", "Heraklion" };
            MainForm.countLat = new[] { 37.9364, 35.3397 };
            MainForm.countLon = new[] { 23.9445, 25.1803 };
            MainForm.countElev = new[] { 308, 115 };
            MainForm.icaoDe = "LGIR";                                                          // the destination of the plan
            TestSupport.Set("0x0238 byte 10", "0x0239 byte 30", "0x023A byte 0", "0xE004 short 0");
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            Traffic.formOpen = false;
            MainForm.icaoDe = "";
            TestSupport.StopSim();
            guard.Dispose();
        }

        /// <summary>An AI flight to LGIR: position, state, runway and its three texts (registration, flight, type).</summary>
        sealed class Ai
        {
            public float Lat; public byte State = 140, Runway; public string[] Texts; public string Dep = "LGAV";
        }

        static Traffic OpenBoard()
        {
            FSUIPCConnection.Open();
            var mf = new MainForm();
            Click(mf, "trafficToolStripMenuItem_Click");
            return Application.OpenForms.OfType<Traffic>().Single();
        }

        /// <summary>
        /// One airborne cycle of the board (timer1: positions and registration, airline and flight, type and
        /// refresh). Between its ticks the main window's timer1 runs FSUIPCConnection.Process every second.
        /// </summary>
        static void AirborneCycle(Traffic t, params Ai[] flights)
        {
            byte[] slot1 = new byte[40 * flights.Length], slotC1 = new byte[20 * flights.Length];
            string[] texts = new string[flights.Length];
            for (int i = 0; i < flights.Length; i++)
            {
                BitConverter.GetBytes(flights[i].Lat).CopyTo(slot1, 40 * i + 4);
                BitConverter.GetBytes(25.1803f).CopyTo(slot1, 40 * i + 8);
                BitConverter.GetBytes(3000f).CopyTo(slot1, 40 * i + 12);
                BitConverter.GetBytes((short)180).CopyTo(slot1, 40 * i + 18);
                slot1[40 * i + 37] = flights[i].State;
                Encoding.ASCII.GetBytes(flights[i].Dep + "LGIR").CopyTo(slotC1, 20 * i + 8);
                slotC1[20 * i + 16] = flights[i].Runway;
                texts[i] = "T:airborne " + i + " " + string.Join(" ", flights[i].Texts);
            }
            TestSupport.Set(texts.Concat(new[] { "0xF004 short " + flights.Length, "0xF080 bytes " + BitConverter.ToString(slot1).Replace("-", ""),
                            "0xD840 bytes " + BitConverter.ToString(slotC1).Replace("-", "") }).ToArray());
            for (int tick = 0; tick < 3; tick++)
            {
                FSUIPCConnection.Process();
                Click(t, "timer1_Tick");
            }
        }

        static DataGridViewRow Row(Traffic t, string flight) =>
            Get<DataGridView>(t, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Flight"].Value == flight);

        [Fact]
        public void BoardListsAnArrivalWithItsEstimateOriginRunwayAndType()
        {
            Traffic t = OpenBoard();
            AirborneCycle(t, new Ai { Lat = 35.85f, Runway = 27, Texts = new[] { "SX-DGA", "OAL123", "A320" } },   // 30.7 nm north of LGIR
                             new Ai { Lat = 34.5909f, Runway = 27, Texts = new[] { "SX-DVB", "AEE456", "A321" }, Dep = "LGXX" });   // not in the airport table

            Assert.Equal("Arrivels Heraklion Nikos Kazantzakis", Get<Label>(t, "lblAirport").Text);
            DataGridViewRow r = Row(t, "123");
            Assert.Equal("11:05", ((DateTime)r.Cells["Due"].Value).ToString("HH:mm"));     // 10:30 + 31 min, up to the next 5-minute mark
            Assert.Equal("OAL", r.Cells["Airline"].Value.ToString().TrimEnd('\0'));
            Assert.Equal("Athens Eleftherios Venize", r.Cells["From"].Value);               // origin cut to 25 characters
            Assert.Equal("On time", r.Cells["Remarks"].Value);
            Assert.Equal("27", r.Cells["Runway"].Value);
            Assert.Equal("A320", r.Cells["Aircraft"].Value);
            Assert.Equal("SXDGA", r.Cells["Registration"].Value);
            Assert.Equal(30.7, r.Cells["Dist"].Value);
            r = Row(t, "456");
            Assert.Equal("AEE", r.Cells["Airline"].Value.ToString().TrimEnd('\0'));
            Assert.Equal("LGXX", r.Cells["From"].Value);
            Assert.Equal("A321", r.Cells["Aircraft"].Value);
            Assert.Equal("SXDVB", r.Cells["Registration"].Value);
        }

        [Fact]
        public void LateFlightIsDivertedWithoutRunwayAndCanceledWithOne()
        {
            Traffic t = OpenBoard();
            var noRunway = new Ai { Lat = 36.0885f, Texts = new[] { "SX-DGA", "OAL123", "A320" } };                // 45 nm north
            var runway = new Ai { Lat = 34.5909f, Runway = 27, Texts = new[] { "SX-DVB", "AEE456", "A321" } };       // 45 nm south
            AirborneCycle(t, noRunway, runway);
            Assert.Equal("-", Row(t, "123").Cells["Runway"].Value);
            Assert.Equal("On time", Row(t, "456").Cells["Remarks"].Value);                       // due 11:20

            TestSupport.Set("0x0238 byte 11", "0x0239 byte 33");                                 // 13 minutes past due, still 45 nm out
            AirborneCycle(t, noRunway, runway);
            Assert.Equal("DIVERTED", Row(t, "123").Cells["Remarks"].Value);
            Assert.Equal("CANCELED", Row(t, "456").Cells["Remarks"].Value);
            Assert.Equal("", Row(t, "456").Cells["Runway"].Value);
        }
    }
}
