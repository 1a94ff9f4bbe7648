/*
 * Provides a Windows Forms window of numeric entry fields and check boxes, arranged in group
 * boxes, with the logic that tracks edits and checks the entries. The constructor builds the
 * controls, keeps the main form it was given, hooks every text box and check box in the nested
 * control tree so that any edit sets one shared change flag, and then maps nine particular text
 * boxes to fixed numbers. Validation walks the same tree recursively. It passes each text box
 * whose name starts with "txt" through a number parser, colours the box pink or light blue, and
 * shows the reason for a failure in a message box on the form. Both walks see only the controls
 * already added, so they work only after the controls have been built.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using FSUIPC;
using System.Media;


namespace NorlaNix
{
    public partial class Penalty : Form
    {
        /// <summary>
        /// The main form passed to the constructor. It is stored here and not read elsewhere in
        /// this class.
        /// </summary>
        private MainForm mainForm;
        private string filename;

        /// <summary>
        /// The fields below are the form's controls, nested inside group boxes. The validation walk
        /// checks only the text boxes whose names begin with "txt", and it reaches the ones inside
        /// the groups by recursing into their children.
        /// </summary>
        private GroupBox groupBox6;
        private Label label96;
        private Label label69;
        private Label label3;
        private Label label6;
        private Label label5;
        private TextBox txtDevTo2;
        private TextBox txtDevTo1;
        private Label label9;
        private Label label10;
        private TextBox txtDevTo8;
        private TextBox txtDevTo5;
        private Label label7;
        private Label label8;
        private TextBox txtDevTo4;
        private TextBox txtDevTo3;
        private Label label15;
        private Label label14;
        private TextBox txtDevTo6;
        private TextBox txtDevTo7;
        private GroupBox groupBox1;
        private TextBox txtGHigh7;
        private TextBox txtGHigh6;
        private TextBox txtGHigh8;
        private TextBox txtGHigh5;
        private TextBox txtGHigh4;
        private TextBox txtGHigh3;
        private TextBox txtGHigh2;
        private TextBox txtGHigh1;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private TextBox txtGLow7;
        private TextBox txtGLow6;
        private TextBox txtGLow8;
        private TextBox txtGLow5;
        private TextBox txtGLow4;
        private TextBox txtGLow3;
        private TextBox txtGLow2;
        private TextBox txtGLow1;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private TextBox txtDevLa7;
        private TextBox txtDevLa6;
        private TextBox txtDevLa8;
        private TextBox txtDevLa5;
        private TextBox txtDevLa4;
        private TextBox txtDevLa3;
        private TextBox txtDevLa2;
        private TextBox txtDevLa1;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Button btnSave;
        private Button btnSaveAs;
        private GroupBox groupBox2;
        private TextBox txtVsL2;
        private TextBox txtVsL1;
        private Label label71;
        private Label label72;
        private Label label74;
        private Label label75;
        private TextBox txtRestric7;
        private TextBox txtRestric6;
        private TextBox txtRestric8;
        private TextBox txtRestric5;
        private TextBox txtRestric4;
        private TextBox txtRestric3;
        private TextBox txtRestric2;
        private TextBox txtRestric1;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        /// <summary>
        /// These four names begin with "text" rather than "txt", so the validation walk never
        /// checks or recolours them.
        /// </summary>
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox txtTaxi4;
        private TextBox txtTaxi3;
        private TextBox txtTaxi2;
        private TextBox txtTaxi1;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private TextBox txtVsH2;
        private TextBox txtVsH1;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label63;
        private Label label84;
        private Label label85;
        private Label label56;
        private Label label87;
        private TextBox txtCalGate2;
        private Label label86;
        private TextBox txtCalTaxi2;
        /// <summary>
        /// This box begins with "text", not "txt", so it is never validated as a number. That lets
        /// it hold free text.
        /// </summary>
        private TextBox textNameAircraft;
        private Label label57;
        private TextBox txtStall2;
        private TextBox txtOverS2;
        private Label label60;
        private Label label61;
        private Label label58;
        private Label label59;
        private GroupBox groupBox3;
        private TextBox txtVsLo7;
        private TextBox txtVsLo5;
        private TextBox txtVsLo3;
        private TextBox txtVsLo1;
        private Label label62;
        private Label label90;
        private Label label92;
        private Label label94;
        private TextBox txtVsLH7;
        private TextBox txtVsLH6;
        private TextBox txtVsLH8;
        private TextBox txtVsLH5;
        private TextBox txtVsLH3;
        private TextBox txtVsLH1;
        private Label label95;
        private Label label97;
        private Label label98;
        private Label label99;
        private Label label101;
        private Label label103;
        private Label lblVs;
        private Label label91;
        private Label label89;
        private Label label88;
        private Label label105;
        private Label label93;
        private GroupBox groupBox4;
        private TextBox txtFlapL2;
        private TextBox txtFlapL1;
        private Label label112;
        private Label label113;
        private TextBox txtFlapT2;
        private TextBox txtFlapT1;
        private Label label120;
        private Label label121;
        private Label label123;
        private Label label124;
        private Label label122;
        private TextBox txtFlapE2;
        private Label label116;
        private Label label115;
        private GroupBox groupBox5;
        private TextBox txtLight4;
        private Label label135;
        private TextBox txtLight2;
        private Label label137;
        private TextBox txtLight3;
        private Label label126;
        private TextBox txtLight5;
        private Label label129;
        private TextBox txtLight1;
        private Label label119;
        private CheckBox cbLan;
        private CheckBox cbStro;
        private CheckBox cbNav;
        private CheckBox cbTaxi;
        private CheckBox cbBeacon;
        private Label label149;
        private Label label151;
        private Label label150;
        private Label label152;
        private Label label153;
        private Label label154;
        private TextBox txtSink7;
        private TextBox txtSink1;
        private Label label155;
        private TextBox txtBank1;
        private Label label156;
        private TextBox txtSink2;
        private Label label157;
        private TextBox txtQnhT1;
        private TextBox txtQnhT2;
        private Label label159;
        private TextBox txtBank2;
        private Label label160;
        private TextBox txtFlapNot2;
        private Label label106;
        private Label label107;
        private Label label108;
        private TextBox txtSpoilNot2;
        private TextBox txtBelowGs2;
        private Label label109;
        private TextBox txtAboveGs2;
        private Label label111;
        private TextBox txtUnstableL2;
        private Label label114;
        private TextBox txtInterceptAboveGs2;
        private Label label130;
        private TextBox txtBounce2;
        private Label label133;
        private Label label134;
        private Label label136;
        private Label label138;
        private Label label139;
        private Label label140;
        private Label label141;
        private Label label145;
        private Label label161;
        private Label label165;
        private TextBox txtQnhL2;
        private TextBox txtQnhL1;
        private Label label147;
        private Label label148;
        private Label label167;
        private Label label142;
        private Label label166;
        private Label label143;
        private Label label144;
        private Label label164;
        private Label label163;
        private Label label162;
        private Label label146;
        private TextBox txtQnhT3;
        private Label label158;
        private TextBox txtQnhT4;
        private TextBox txtQnhL3;
        private TextBox txtQnhT5;
        private TextBox txtQnhL4;
        private TextBox txtQnhL5;
        private TextBox txtQnhT6;
        private TextBox txtQnhL6;
        private TextBox txtQnhT7;
        private TextBox txtQnhL7;
        private TextBox txtQnhT8;
        private TextBox txtQnhL8;
        private Label label168;
        private Button btnFocus;
        private TextBox txtSink4;
        private Label label169;
        private Label label170;
        private TextBox txtSink3;
        private TextBox txtSink6;
        private Label label171;
        private Label label172;
        private TextBox txtSink5;
        private Label label173;
        private Label label174;
        private Button button1;
        private Label label100;
        private Label label102;
        private Label label176;
        private Label label175;
        private Label label177;
        private TextBox txtNotTdz2;
        private Label label178;
        private Label label179;
        private TextBox txtNotCruise2;
        private Label label180;
        private Label label181;
        private TextBox txtNotShedule2;
        private Label label182;
        /// <summary>
        /// The shared message box for validation. Each failing field overwrites its text, so after
        /// a full walk it holds the reason for the last invalid box visited. Nothing in this class
        /// hides it again once it is shown.
        /// </summary>
        private TextBox textMes;
        /// <summary>
        /// This label is made visible together with textMes on every validation failure.
        /// </summary>
        private Label lblMes;
        private Button btnTakeoffLanding;
        private ToolTip toolTip1;
        private Label label183;
        private TextBox txtVsLH9;
        private TextBox txtVsLo8;
        private Label label184;
        private Label label185;
        private Label label186;
        private Label label187;
        private TextBox txtDevLa9;
        private Label label189;
        private Label label188;
        private TextBox txtDevTo9;
        private Label label190;
        private TextBox txtCalTooFast2;
        private Label label191;
        private Label label192;
        private Label label193;
        private Label label195;
        private Label label196;
        private TextBox txtNotTdz4;
        private Label label197;
        private TextBox txtNotTdz6;
        private Label label198;
        private Label label199;
        private TextBox txtRemain2;
        private Label label194;
        private TextBox txtRemain1;
        private Label label200;
        private Label label201;
        private Label label202;
        private TextBox txtRemain4;
        private Label label203;
        private TextBox txtRemain3;
        private Label label204;
        private Label label205;
        private Label lblProfile;
        private Label label206;
        public PictureBox pBoxAircraft;
        private Button btnAircraftPicture;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Button button2;
        private Label label207;
        private TextBox txtReverse1;
        private Label label208;
        private TextBox txtReverse3;
        private Label label209;
        private Label label211;
        private TextBox txtReverse4;
        private Label label210;
        private TextBox txtReverse2;
        private Label label132;
        private Label label131;
        private Label label127;
        private Label label104;
        private Label label79;
        private Label label78;
        private TextBox txtGearA1;
        private TextBox txtGearA2;
        private TextBox txtGearA3;
        private TextBox txtGearA4;
        private TextBox txtGearA5;
        private TextBox txtGearA8;
        private TextBox txtGearA6;
        private TextBox txtGearA7;
        private Label label73;
        private Label label68;
        private Label label66;
        private Label label65;
        private TextBox txtGearB1;
        private TextBox txtGearB2;
        private TextBox txtGearB3;
        private TextBox txtGearB4;
        private TextBox txtGearB5;
        private TextBox txtGearB8;
        private TextBox txtGearB6;
        private TextBox txtGearB7;
        private Label label118;
        private Label label117;
        private TextBox txtGearE2;
        private Label label110;
        private Label label128;
        private Label label67;
        private Label label76;
        private Label label77;
        private Label label64;
        private Label label125;
        private Label label70;
        private Label label80;
        private GroupBox groupBox7;
        /// <summary>
        /// Starts false. Any TextChanged or CheckedChanged event on a hooked control sets it to
        /// true, and nothing in this class sets it back. Text written into a box by code after
        /// hooking also counts as a change.
        /// </summary>
        private bool hasChanges = false;
        private bool isOk2 = false;
        /// <summary>
        /// This list is created empty here. The code shown neither adds to it nor reads from it.
        /// </summary>
        private System.Collections.ArrayList foutieveTextBoxes = new System.Collections.ArrayList();
        /// <summary>
        /// Filled by the constructor with nine text boxes, each mapped to a fixed double.
        /// </summary>
        private Dictionary<System.Windows.Forms.TextBox, double> textBoxDrempels;

        /// <summary>
        /// The designer's container for components that need disposing. It stays null unless the
        /// designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters. InitializeComponent must run first, because
        /// AttachTextChangedEvents walks this.Controls, and before initialization that collection
        /// holds no children, so no handlers would be attached. The dictionary is built last, after
        /// the text box fields have been assigned.
        /// </summary>
        public Penalty(MainForm form1)
        {

            InitializeComponent();
            this.mainForm = form1;

            // Hooks the whole control tree starting at the form itself. Check boxes and text boxes
            // at any depth get a handler.
            AttachTextChangedEvents(this);

            // The keys are the control instances themselves. They must be non-null when the
            // dictionary is built, because a null key would make the collection initializer throw.
            // Every key here is a different control, so the initializer adds nine entries without
            // a duplicate-key error.
            textBoxDrempels = new Dictionary<TextBox, double>
        {
            { txtDevTo1,  50.0},
            { txtDevLa1,  50.0},
            { txtDevTo9,  50.0},
            { txtDevLa9,  50.0},
            { txtGHigh1,  1.5 },
            { txtRestric1, 275.0 },
            { txtTaxi1,   50.0 },
            { txtTaxi3,   60.0 },
            { txtCalTooFast2, 60.0}
        };

        }

        /// <summary>
        /// This is a depth-first walk over parent.Controls. Each TextBox gets a TextChanged handler
        /// and each CheckBox gets a CheckedChanged handler, and both handlers only set hasChanges.
        /// Controls added to the form later are not covered. Calling the method again adds a second
        /// handler to each control, which is harmless because both handlers only write true.
        /// </summary>
        private void AttachTextChangedEvents(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // A control is tested against both types one after the other with no else. A
                // control matching neither test is skipped, but its children are still visited
                // below.
                if (control is TextBox textBox)
                {
                    textBox.TextChanged += (s, e) =>
                    {
                        hasChanges = true;
                    };
                }
                if (control is CheckBox checkBox)
                {
                    checkBox.CheckedChanged += (s, e) =>
                    {
                        hasChanges = true;
                    };
                }

                // The recursion is what reaches text boxes inside group boxes. Without it, only
                // controls placed directly on the form would be hooked.
                if (control.HasChildren)
                {
                    AttachTextChangedEvents(control);
                }
            }
        }



        /// <summary>
        /// Validates recursively and returns true only when every "txt" text box in the subtree
        /// passes. The walk does not stop at the first failure. Every box is recoloured, so the
        /// user sees all bad fields at once. For example, if one group holds an invalid box and
        /// another group is all valid, the result is false, and only that one box turns LightPink.
        /// </summary>
        bool CheckBox(Control parent)
        {
            bool allAreValid = true;
            foreach (Control control in parent.Controls)
            {
                // The name filter is case-sensitive. It uses StartsWith with the current culture,
                // so a box named "text..." or "Txt..." is skipped entirely and keeps its colour.
                if (control is TextBox textBox && control.Name.StartsWith("txt"))
                {
                    if (!IsGeldigGetal(textBox.Text, textBox.Name))
                    {
                        textBox.BackColor = Color.LightPink;
                        allAreValid = false;

                    }
                    else
                    {
                        // Resetting valid boxes to AliceBlue clears the pink left over from an
                        // earlier failed check once the value has been corrected.
                        textBox.BackColor = Color.AliceBlue;
                    }
                }
                if (control.HasChildren)
                {
                    // The child subtree's result is folded into allAreValid. A failure anywhere
                    // below a group box makes the whole result false, even if every box at this
                    // level passed.
                    if (!CheckBox(control))
                    {
                        allAreValid = false;
                    }
                }
            }
            return allAreValid;
        }



        /// <summary>
        /// Applies one of two rules depending on textBoxName. For txtFlapT1 and txtSpoilNot2, any
        /// parsable value of zero or more is accepted. For every other name, the value must be
        /// strictly greater than zero. On any failure the method also shows a matching message in
        /// textMes and lblMes. Parsing uses double.TryParse with the current culture, so whether
        /// "1,5" or "1.5" parses depends on the system's regional settings.
        /// </summary>
        private bool IsGeldigGetal(string tekst, string textBoxName)
        {
            // Both comparisons are evaluated because of the non-short-circuit |, but the result is
            // the same as with ||. A name matching either of the two takes the branch that allows
            // zero.
            if (textBoxName == "txtFlapT1" | textBoxName == "txtSpoilNot2")
            {
                // Empty or whitespace-only text is rejected before parsing. In this branch, "" and
                // "  " both produce the not-a-number message.
                if (string.IsNullOrWhiteSpace(tekst))
                {
                    textMes.Text = "The red field is not a number";
                    textMes.Visible = true;
                    lblMes.Visible = true;
                    return false;
                }
                else if (double.TryParse(tekst, out double waarde))
                {
                    // Only negative values fail here. For example, "0" for txtFlapT1 returns true,
                    // while "-2" returns false with the negative message.
                    if (waarde < 0)
                    {
                        textMes.Text = "The red field cannot be negative";
                        textMes.Visible = true;
                        lblMes.Visible = true;
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    textMes.Text = "The red field is not a number";
                    textMes.Visible = true;
                    lblMes.Visible = true;
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(tekst))
            {
                textMes.Text = "The red field is not a number";
                textMes.Visible = true;
                lblMes.Visible = true;
                return false;
            }
            else if (double.TryParse(tekst, out double getal))
            {
                // This is the same as getal <= 0. For example, "0" in txtDevTo1 fails with the
                // must-be-positive message, while "0.5" passes.
                if (getal < 0 | getal == 0)
                {
                    textMes.Text = "The red field must be positive and not zero";
                    textMes.Visible = true;
                    lblMes.Visible = true;
                    return false;
                }
                else
                    return true;
            }
            else
            {
                // Text that double.TryParse cannot read, such as "abc" or "12x", ends here with
                // the not-a-number message.
                textMes.Text = "The red field is not a number";
                textMes.Visible = true;
                lblMes.Visible = true;
                return false;
            }
        }





    }


}
