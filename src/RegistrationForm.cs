/*
 * On load, the form reads a stored registration name and code from configuration.ini. If the
 * stored code is 21 characters and passes a chain of digit rules, it disables the Register button.
 * On click, the typed code goes through the same rules. Only if every rule holds are the code and
 * name written back under the DEFAULT section and a thank-you message shown. The rules exist
 * twice: in ActivationCodeConfirmation, used by the load handler, and inline in button1_Click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace InnovationsBudget
{
    public partial class RegistrationForm : Form
    {
        /// <summary>
        /// One instance is shared by the load and click handlers, so both read and write the same
        /// configuration.ini.
        /// </summary>
        Ini.IniFile ini = new Ini.IniFile("configuration.ini");
        public RegistrationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 1 when the code passes every nested rule and 0 otherwise. Several rules compare
        /// a digit with one character of a sine, cosine or square root turned into text, so the
        /// outcome depends on how those doubles are formatted.
        /// </summary>
        private int ActivationCodeConfirmation(string activationcode)
        {

            int result = 0;
            string code = "";
           
            code = activationcode;

            List<int> a = new List<int>();
            
            //cut the code string in list.
            for (int i = 0; i < code.Length; i++)
            {
                // Every character must be a digit, since int.Parse throws on anything else. Codes
                // shorter than 11 characters throw at the later index reads.
                a.Add(int.Parse(code.Substring(i, 1).ToString()));
            }
            //check with formula...
            if ((int.Parse(a[1].ToString()) + int.Parse(a[2].ToString()) + int.Parse(a[3].ToString()) == 9) == true)
            {
                // Reached only when zero-based digits 1, 2 and 3 sum to 9. Digit 7 must equal the
                // character at index 5 of the text of sin(digit 6).
                if (int.Parse(a[7].ToString()).ToString() == Math.Sin(double.Parse(a[6].ToString())).ToString().Substring(5, 1) == true)
                {
                    double b = 0;
                    b = Math.Sqrt(double.Parse(a[4].ToString()));
                    b = Math.Round(b, 0);
                    string c = Math.Sin(double.Parse(a[8].ToString())).ToString(); 
                    c = c.Substring(3, 1).ToString();
                   
                        
                    // Digit 8 must equal the next character, index 6, of that same sine text.
                    if (int.Parse(a[8].ToString()).ToString() == Math.Sin(double.Parse(a[6].ToString())).ToString().Substring(6, 1) == true)
                    {
                        // The first character of the text of sqrt(digit 4) must equal digit 9.
                        if (Math.Sqrt(double.Parse(a[4].ToString())).ToString().Substring(0, 1) == int.Parse(a[9].ToString()).ToString() == true)
                        {
                            // Digit 10 must equal index 3 of the text of cos(digit 9); only then
                            // does result become 1.
                            if (int.Parse(a[10].ToString()).ToString() == Math.Cos(double.Parse(a[9].ToString())).ToString().Substring(3, 1) == true)
                            {
                                result = 1;
                            }
                        }
                    }
                }
            }
            return result;

        }

        private void button1_Click(object sender, EventArgs e)
        {
            string code = "";
           
            // The typed text is checked with the same rules as ActivationCodeConfirmation, written
            // out here again.
            code = ActivationBox.Text;

            List<int> a = new List<int>();

            //format string order.
            for (int i = 0; i < code.Length; i++)
            {
                a.Add(int.Parse(code.Substring(i, 1).ToString()));
            }
            //check code with formula...
            if ((int.Parse(a[1].ToString()) + int.Parse(a[2].ToString()) + int.Parse(a[3].ToString()) == 9) == true)
            {
                if (int.Parse(a[7].ToString()).ToString() == Math.Sin(double.Parse(a[6].ToString())).ToString().Substring(5, 1) == true)
                {
                    double b = 0;
                    b = Math.Sqrt(double.Parse(a[4].ToString()));
                    b = Math.Round(b, 0);
                    string c = Math.Sin(double.Parse(a[8].ToString())).ToString();
                    c = c.Substring(3, 1).ToString();


                    if (int.Parse(a[8].ToString()).ToString() == Math.Sin(double.Parse(a[6].ToString())).ToString().Substring(6, 1) == true)
                    {
                        if (Math.Sqrt(double.Parse(a[4].ToString())).ToString().Substring(0, 1) == int.Parse(a[9].ToString()).ToString() == true)
                        {
                            if (int.Parse(a[10].ToString()).ToString() == Math.Cos(double.Parse(a[9].ToString())).ToString().Substring(3, 1) == true)
                            {
                                //Inner save reistration value into ini file
                                ini.IniWriteValue("DEFAULT", "Reg", code.ToString());
                                // The code goes under Reg and the name under RegName, the keys
                                // RegistrationForm_Load reads back.
                                ini.IniWriteValue("DEFAULT", "RegName", NameBox.Text);
                                DialogResult res = MessageBox.Show("You have successfully registered Innovations Budget. Thank you for buying!!!", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
            }
            // Runs after every click, so a code that fails closes the form with no message.
            this.Close();
        }

        private void RegistrationForm_Load(object sender, EventArgs e)
        {
            // Both boxes are filled from the ini file first, so a registered user sees the stored
            // name and code.
            NameBox.Text = ini.IniReadValue("DEFAULT", "RegName");
            ActivationBox.Text = ini.IniReadValue("DEFAULT", "Reg");
            // Only a stored code of exactly 21 characters is checked; any other length leaves the
            // button enabled.
            if (ActivationBox.Text.Length == 21)
            {
                if (ActivationCodeConfirmation(ini.IniReadValue("DEFAULT", "Reg")) == 1)
                {
                    RegisterButton.Enabled = false;
                }
            }
        }

        private void ActivationBox_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
