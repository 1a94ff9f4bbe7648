/*
 * Static fields are shared by every Visits instance and any other code, so their values outlive a
 * single form.
 */
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class Visits : Form
    {
        public static string icaoVisit = "";
        public static bool FormVisits = false;
        public static bool formOpen = false;

        public static string icaoLogDep = "";
        public static string icaoLogDes = "";
    }
}
