/*
 * Part of the Visits form: each label click handler selects a fixed position (0 to 4) in one of
 * four combo boxes, and txtPrevious_TextChanged accepts a two-digit number, echoes it to
 * lblPrevious, starts timer1, moves focus and saves the number to a file, while Dispose releases
 * the form's components.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace NorlaNix
{
	/// <summary>
	/// Summary description for Visits.
	/// </summary>
	public partial class Visits : System.Windows.Forms.Form
	{
		/// <summary>
		/// Labels 1 to 5 in every group map to indexes 0 to 4, and setting SelectedIndex past the
		/// combo box's last item throws ArgumentOutOfRangeException.
		/// </summary>
		private void lblCdep1_Click(object sender, EventArgs e)
		{
			cbCountryDep.SelectedIndex = 0;
		}

		private void lblCdep2_Click(object sender, EventArgs e)
		{
			cbCountryDep.SelectedIndex = 1;
		}

		private void lblCdep3_Click(object sender, EventArgs e)
		{
			cbCountryDep.SelectedIndex = 2;
		}

		private void lblCdep4_Click(object sender, EventArgs e)
		{
			cbCountryDep.SelectedIndex = 3;
		}

		private void lblCdep5_Click(object sender, EventArgs e)
		{
			cbCountryDep.SelectedIndex = 4;
		}

		private void lblCdes1_Click(object sender, EventArgs e)
		{
			cbCountryDes.SelectedIndex = 0;
		}

		private void lblCdes2_Click(object sender, EventArgs e)
		{
			cbCountryDes.SelectedIndex = 1;
		}

		private void lblCdes3_Click(object sender, EventArgs e)
		{
			cbCountryDes.SelectedIndex = 2;
		}

		private void lblCdes4_Click(object sender, EventArgs e)
		{
			cbCountryDes.SelectedIndex = 3;
		}

		private void lblCdes5_Click(object sender, EventArgs e)
		{
			cbCountryDes.SelectedIndex = 4;
		}

		private void lblCydep1_Click(object sender, EventArgs e)
		{
			cbCityDep.SelectedIndex = 0;
		}

		private void lblCydep2_Click(object sender, EventArgs e)
		{
			cbCityDep.SelectedIndex = 1;
		}

		private void lblCydep3_Click(object sender, EventArgs e)
		{
			cbCityDep.SelectedIndex = 2;
		}

		private void lblCydep4_Click(object sender, EventArgs e)
		{
			cbCityDep.SelectedIndex = 3;
		}

		private void lblCydep5_Click(object sender, EventArgs e)
		{
			cbCityDep.SelectedIndex = 4;
		}

		private void lblCydes1_Click(object sender, EventArgs e)
		{
			cbCityDes.SelectedIndex = 0;
		}
		private void lblCydes2_Click(object sender, EventArgs e)
		{
			cbCityDes.SelectedIndex = 1;
		}

		private void lblCydes3_Click(object sender, EventArgs e)
		{
			cbCityDes.SelectedIndex = 2;
		}

		private void lblCydes4_Click(object sender, EventArgs e)
		{
			cbCityDes.SelectedIndex = 3;
		}

		private void lblCydes5_Click(object sender, EventArgs e)
		{
			cbCityDes.SelectedIndex = 4;
		}

		private void txtPrevious_TextChanged(object sender, EventArgs e)
		{
			int i;
			// Only whole numbers 10 through 99 pass, so "42" is saved while "9", "100" or "4x"
			// turn the box pink and nothing is written.
			if ((Int32.TryParse(txtPrevious.Text, out i)) && (i > 9) && (i < 100))
			{
				txtPrevious.BackColor = Color.AliceBlue;
				lblPrevious.Text = txtPrevious.Text;
				timer1.Start();
				// Focus goes to txtFocus, so later keystrokes no longer change txtPrevious.
				this.ActiveControl = txtFocus;
				txtFocus.Focus();

				// The relative name resolves against the process's current directory, and
				// StreamWriter(string) replaces any existing content, so the file holds only the
				// latest accepted value.
				string filename = "statistics.ini";
				using (StreamWriter writer = new StreamWriter(filename))
				{
					writer.Write(txtPrevious.Text + Environment.NewLine);
				}
			}
			else
			{
				txtPrevious.BackColor = Color.Pink;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose call, not during
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
