/*
 * The constructor sets a SQL Server connection string on a field, while the load handler builds
 * its own local connection, opens it and disposes it at once.
 */
using System.Windows.Forms;

namespace NorlaNix.login_form
{
    public class Form1 : Form
    {
        System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();

        public Form1()
        {
            this.con.ConnectionString = "Data Source=RALRIDOR-PC\\SQLEXPRESS;Initial Catalog=STUDENT;Integrated Security=True";
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=RALRIDOR-PC\\SQLEXPRESS;Initial Catalog=STUDENT;Integrated Security=True");

            // If Open throws, the exception leaves the handler before Dispose runs.
            con.Open();
            con.Dispose();
        }
    }
}
