/*
 * Runs a keypad calculator in the drop-down panel of a read-only masked text box, and the box also
 * serves as the display. Digits and the separator build the current operand as text in the box.
 * Operators push the shown value onto a stack of doubles and run the pending operator, and equals
 * pushes the right operand and runs it too. Button clicks and keys typed into the inner text box
 * feed the same methods. These methods share the stack, the pending operator and two flags, and
 * ResetAll puts all of them back to their starting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using DevComponents.DotNetBar.Controls;

namespace TorriDor.UI
{
    /// <summary>
    /// A drop-down keypad calculator that evaluates strictly left to right with no operator
    /// precedence. For example, 2 + 3 * 4 = gives 20, not 14.
    /// </summary>
    public class DropDownCalculator : UserControl
    {
        #region Designer Fields

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds every keypad button and is handed to the text box as its DropDownControl, so the
        /// keypad is the box's drop-down content.
        /// </summary>
        internal DevComponents.DotNetBar.PanelEx PanelEx1;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_Dot;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_0;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_3;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_2;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_1;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_6;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_5;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_4;
        private DevComponents.DotNetBar.ButtonX m_Btn_Op_Enter;
        private DevComponents.DotNetBar.ButtonX m_Btn_Op_Add;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_9;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_8;
        private DevComponents.DotNetBar.ButtonX m_Btn_Num_7;
        private DevComponents.DotNetBar.ButtonX m_Btn_Op_Clear;
        private DevComponents.DotNetBar.ButtonX m_Btn_Op_Subtract;
        private DevComponents.DotNetBar.ButtonX m_Btn_Op_Multiply;
        private DevComponents.DotNetBar.ButtonX m_Btn_Op_Divide;
        private DevComponents.DotNetBar.ButtonX m_Btn_Op_Percent;
        /// <summary>
        /// Shows the current operand or result and is the source of keyboard input; its text is the
        /// only place an operand lives before it is pushed.
        /// </summary>
        private MaskedTextBoxAdv maskedTextBoxAdv1;

        #endregion

        #region Fields

        private string m_StartValue;
        private string m_Result;
        /// <summary>
        /// True when the next digit or separator must start a new operand. DoLastOp and ResetAll
        /// set it, and AddChar clears it after writing the first character.
        /// </summary>
        private bool m_Restart;
        /// <summary>
        /// '\0' means no operator is pending.
        /// </summary>
        private char m_LastOp;
        /// <summary>
        /// Stays true after equals. The stack then holds the result and the last right operand, so
        /// pressing equals again repeats the last operation.
        /// </summary>
        private bool m_IsInEquals;
        /// <summary>
        /// The top is always the right operand. While a chain is running without equals, it holds
        /// one value after each operator: either the first operand or the running result.
        /// </summary>
        private Stack<double> m_Stack;
        private bool m_AutoEvaluatePercentKey;

        #endregion

        #region Public Properties
        /// <summary>
        /// Reads and writes the raw box text without parsing it, and setting it leaves the stack,
        /// pending operator and flags unchanged.
        /// </summary>
        public string Value
        {
            get { return maskedTextBoxAdv1.Text; }
            set { maskedTextBoxAdv1.Text = value; }
        }

        /// <summary>
        /// Text that does not parse in the current culture, such as an empty box or a lone
        /// separator, reads as 0.
        /// </summary>
        private double DisplayValue
        {
            get
            {
                double d = 0;
                if (double.TryParse(maskedTextBoxAdv1.Text, out d))
                {
                    return d;
                }
                return 0;
            }
        }

        /// <summary>
        /// The default of false matches the constructor. The category groups the property in the
        /// designer's property grid.
        /// </summary>
        [DefaultValue(false)]
        [System.ComponentModel.Category("Calculator")]
        public bool AutoEvaluatePercentKey
        {
            get { return m_AutoEvaluatePercentKey; }
            set { m_AutoEvaluatePercentKey = value; }
        }
        #endregion


        #region Private Calculator Methods

        /// <summary>
        /// Focusing first keeps keyboard focus in the box, so typed keys keep reaching the KeyPress
        /// handler after a button click.
        /// </summary>
        private void SetDisplay(string s)
        {
            maskedTextBoxAdv1.Focus();
            m_Result = s;
            maskedTextBoxAdv1.Text = s;
        }

        /// <summary>
        /// Only the first character of the culture's separator is used. '.' is the fallback when
        /// the culture gives none.
        /// </summary>
        private char GetSeparatorChar()
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            var separator = culture.NumberFormat.NumberDecimalSeparator;

            if (string.IsNullOrEmpty(separator))
            {
                return '.';
            }

            return separator[0];
        }

        private void DoEqualsChar()
        {
            // With no operator pending, equals leaves the display and stack as they are.
            if (m_LastOp == '\0')
            {
                return;
            }

            // The right operand is pushed only on the first equals. Later presses reuse the
            // operand that DoLastOp pushes back, with a number typed since then as the left one.
            if (!m_IsInEquals)
            {
                m_IsInEquals = true;
                // For 5 + 3 =, the stack goes from [5] to [5, 3] here before DoLastOp combines it.
                m_Stack.Push(DisplayValue);
            }
            else if (!m_Restart)
            {
                // A stack built from a sequence pushes its items in order, so the last operand
                // ends on top. After 5 + 3 = leaves [8, 3], typing 10 and pressing = gives [10, 3]
                // and shows 13.
                m_Stack = new Stack<double>(new[] { DisplayValue, m_Stack.Peek() });
            }

            DoLastOp();
        }

        private void DoLastOp()
        {
            // Whatever happens here, the next digit starts a new operand instead of appending.
            m_Restart = true;
            // With no operator pending, the only effect is the m_Restart flag set above.
            if (m_LastOp != '\0')
            {
                // With one operand there is nothing to combine yet, as happens on the first
                // operator of a chain.
                if (m_Stack.Count == 1)
                {
                    return;
                }

                // Pop order matters for - and /, because the top of the stack is the right
                // operand.
                double operand2 = m_Stack.Pop();
                double operand1 = m_Stack.Pop();

                switch (m_LastOp)
                {
                    case '+':
                        m_Stack.Push(operand1 + operand2);
                        break;
                    case '-':
                        m_Stack.Push(operand1 - operand2);
                        break;
                    case '*':
                        m_Stack.Push(operand1 * operand2);
                        break;
                    // Double division by zero gives infinity or NaN instead of throwing.
                    case '/':
                        m_Stack.Push(operand1 / operand2);
                        break;
                }
                // The result is formatted in the current culture, so DisplayValue can parse it
                // back when the next operator or equals pushes it.
                SetDisplay(m_Stack.Peek().ToString());

                // Leaves the stack as [result, operand2]. For example, 5 + 3 = gives [8, 3], and =
                // again gives 11.
                if (m_IsInEquals)
                {
                    m_Stack.Push(operand2);
                }
            }
        }

        private void DoOpChar(char op)
        {
            // An operator after equals starts a new chain from the shown result, so the stored
            // result and operand are dropped.
            if (m_IsInEquals)
            {
                // After 5 + 3 =, this drops [8, 3], and the 8 still shown is pushed below as the
                // new left operand.
                m_Stack.Clear();
                m_IsInEquals = false;
            }
            // The pending operator runs before the new one is stored. This is what makes
            // evaluation left to right.
            m_Stack.Push(DisplayValue);
            // With [2] stored, '+' pending and 3 shown, pressing '*' pushes 3, DoLastOp shows 5
            // and leaves [5], and then '*' becomes the pending operator.
            DoLastOp();
            m_LastOp = op;
        }
        
        /// <summary>
        /// The percent is taken of the value on top of the stack. With 200 stored and 15 shown, the
        /// display becomes 30.
        /// </summary>
        private void DoPercentChar()
        {
            // Without a stored operand there is nothing to take a percent of.
            if (m_Stack.Count == 0)
            {
                return;
            }
            // The stack is not changed. The new display value becomes the right operand when
            // equals or the next operator pushes it.
            SetDisplay((m_Stack.Peek() * (DisplayValue / 100)).ToString());

            // With the flag off, 200 + 15 % shows 30 and a later = gives 230. With it on, equals
            // runs here and 230 appears at once.
            if (AutoEvaluatePercentKey)
            {
                DoEqualsChar();
            }
        }

        private void AddChar(char c)
        {
            //start data entry for current operand
            string s = maskedTextBoxAdv1.Text;

            // A second separator is ignored, unless a new operand is starting.
            if (c == GetSeparatorChar())
            {
                if (s.Contains(GetSeparatorChar().ToString()) && !m_Restart)
                {
                    //only add first '.'
                    return;
                }
            }

            // A lone "0" is replaced rather than extended, so typing 5 gives "5", not "05".
            if (string.Compare(s, "0", StringComparison.Ordinal) == 0)
            {
                s = c.ToString();
            }
            else
            {
                s += c;
            }

            // Without a restart, this is the final display: "12" followed by 3 becomes "123".
            SetDisplay(s);

            // At the start of a new operand, the display is overwritten with just this character.
            if (m_Restart)
            {
                SetDisplay(c.ToString());
                // Cleared only after the first character, so the following digits append to it.
                m_Restart = false;
            }
        }

        /// <summary>
        /// Leaves the display at "0", with no pending operator and an empty stack.
        /// </summary>
        private void ResetAll()
        {
            SetDisplay("0");
            m_LastOp = '\0';
            m_Restart = true;
            // m_IsInEquals is left as it is. Equals does nothing while no operator is pending, and
            // the next operator clears that flag in DoOpChar.
            m_Stack.Clear();
        }

        #endregion

        #region Calculator Button Click-Events

        private void m_Btn_Num_7_Click(object sender, System.EventArgs e)
        {
            // The button's first text character is the digit sent, so button captions must stay
            // single symbols.
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        /// <summary>
        /// The captions +, -, * and / are the operator codes that DoLastOp switches on.
        /// </summary>
        private void m_Btn_Op_Add_Click(object sender, System.EventArgs e)
        {
            DoOpChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Op_Enter_Click(object sender, System.EventArgs e)
        {
            DoEqualsChar();
        }

        private void m_Btn_Num_8_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Num_9_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Num_4_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Num_5_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Num_6_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Num_1_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Num_2_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Num_3_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Num_0_Click(object sender, System.EventArgs e)
        {
            AddChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Op_Subtract_Click(object sender, System.EventArgs e)
        {
            DoOpChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Op_Multiply_Click(object sender, System.EventArgs e)
        {
            DoOpChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        private void m_Btn_Op_Divide_Click(object sender, System.EventArgs e)
        {
            DoOpChar(((DevComponents.DotNetBar.ButtonX)sender).Text[0]);
        }

        /// <summary>
        /// The percent button reads no caption, because DoPercentChar takes no character.
        /// </summary>
        private void m_Btn_Op_Percent_Click(object sender, System.EventArgs e)
        {
            DoPercentChar();
        }

        private void m_Btn_Op_Clear_Click(object sender, System.EventArgs e)
        {
            ResetAll();
        }

        private void m_Btn_Num_Dot_Click(object sender, EventArgs e)
        {
            // The "." caption is ignored. The culture's separator is sent instead, so in a culture
            // that uses a comma the button types ','.
            AddChar(GetSeparatorChar());

        }
        #endregion

        /// <summary>
        /// The fields start as ResetAll would leave them, but the box text starts empty rather than
        /// "0", and DisplayValue reads that as 0.
        /// </summary>
        public DropDownCalculator()
        {
            m_StartValue = string.Empty;
            m_Result = "0";
            m_Restart = true;
            m_LastOp = '\0';
            m_IsInEquals = false;
            m_Stack = new Stack<double>();
            m_AutoEvaluatePercentKey = false;
            
            InitializeComponent();
            // Attached after InitializeComponent, because the inner MaskedTextBox exists only from
            // then on.
            maskedTextBoxAdv1.MaskedTextBox.KeyPress += new KeyPressEventHandler(maskedTextBoxAdv1_KeyPress);
            maskedTextBoxAdv1.MaskedTextBox.KeyUp += new KeyEventHandler(maskedTextBoxAdv1_KeyUp);
        }

        #region TextBox Handlers
        /// <summary>
        /// Delete produces no character, so KeyPress never sees it and it has to be caught on
        /// KeyUp.
        /// </summary>
        private void maskedTextBoxAdv1_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the whole calculation, the same as the C button.
            if (e.KeyCode == Keys.Delete)
            {
                ResetAll();
            }
        }

        private void maskedTextBoxAdv1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Because the box is read-only, typed characters do not edit the text directly, and
            // digits reach the display only through AddChar. Characters not listed below are
            // ignored.
            if (Char.IsDigit(ch) || ch == GetSeparatorChar())
            {
                AddChar(ch);
            }
            else if (ch == '+' || ch == '-' || ch == '/' || ch == '*')
            {
                DoOpChar(ch);
            }
            else if (ch == '%')
            {
                DoPercentChar();
            }
            else if (ch == '=' || ch == '\r')
            {
                // Enter ('\r') acts as equals.
                DoEqualsChar();
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The base disposal runs even if disposing the components container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the hidden keypad panel and the display box. It wires every button's Click to its
        /// handler and makes the box read-only with the panel as its drop-down. The constructor
        /// attaches the key handlers only after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.m_Btn_Num_Dot = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_0 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_3 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_2 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_1 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_6 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_5 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_4 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Op_Enter = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Op_Add = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_9 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_8 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Num_7 = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Op_Clear = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Op_Subtract = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Op_Multiply = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Op_Divide = new DevComponents.DotNetBar.ButtonX();
            this.m_Btn_Op_Percent = new DevComponents.DotNetBar.ButtonX();
            this.maskedTextBoxAdv1 = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.PanelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx1.Controls.Add(this.m_Btn_Num_Dot);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_0);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_3);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_2);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_1);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_6);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_5);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_4);
            this.PanelEx1.Controls.Add(this.m_Btn_Op_Enter);
            this.PanelEx1.Controls.Add(this.m_Btn_Op_Add);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_9);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_8);
            this.PanelEx1.Controls.Add(this.m_Btn_Num_7);
            this.PanelEx1.Controls.Add(this.m_Btn_Op_Clear);
            this.PanelEx1.Controls.Add(this.m_Btn_Op_Subtract);
            this.PanelEx1.Controls.Add(this.m_Btn_Op_Multiply);
            this.PanelEx1.Controls.Add(this.m_Btn_Op_Divide);
            this.PanelEx1.Controls.Add(this.m_Btn_Op_Percent);
            this.PanelEx1.Location = new System.Drawing.Point(0, 26);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(165, 154);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.TabIndex = 1;
            this.PanelEx1.Visible = false;
            // 
            // m_Btn_Num_Dot
            // 
            this.m_Btn_Num_Dot.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_Dot.Enabled = true;
            this.m_Btn_Num_Dot.Location = new System.Drawing.Point(67, 123);
            this.m_Btn_Num_Dot.Name = "m_Btn_Num_Dot";
            this.m_Btn_Num_Dot.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_Dot.TabIndex = 50;
            this.m_Btn_Num_Dot.Text = ".";
            this.m_Btn_Num_Dot.Click += new System.EventHandler(this.m_Btn_Num_Dot_Click);
            // 
            // m_Btn_Num_0
            // 
            this.m_Btn_Num_0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_0.Location = new System.Drawing.Point(3, 123);
            this.m_Btn_Num_0.Name = "m_Btn_Num_0";
            this.m_Btn_Num_0.Size = new System.Drawing.Size(62, 28);
            this.m_Btn_Num_0.TabIndex = 49;
            this.m_Btn_Num_0.Text = "0";
            this.m_Btn_Num_0.Click += new System.EventHandler(this.m_Btn_Num_0_Click);
            // 
            // m_Btn_Num_3
            // 
            this.m_Btn_Num_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_3.Location = new System.Drawing.Point(67, 93);
            this.m_Btn_Num_3.Name = "m_Btn_Num_3";
            this.m_Btn_Num_3.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_3.TabIndex = 48;
            this.m_Btn_Num_3.Text = "3";
            this.m_Btn_Num_3.Click += new System.EventHandler(this.m_Btn_Num_3_Click);
            // 
            // m_Btn_Num_2
            // 
            this.m_Btn_Num_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_2.Location = new System.Drawing.Point(35, 93);
            this.m_Btn_Num_2.Name = "m_Btn_Num_2";
            this.m_Btn_Num_2.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_2.TabIndex = 47;
            this.m_Btn_Num_2.Text = "2";
            this.m_Btn_Num_2.Click += new System.EventHandler(this.m_Btn_Num_2_Click);
            // 
            // m_Btn_Num_1
            // 
            this.m_Btn_Num_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_1.Location = new System.Drawing.Point(3, 93);
            this.m_Btn_Num_1.Name = "m_Btn_Num_1";
            this.m_Btn_Num_1.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_1.TabIndex = 46;
            this.m_Btn_Num_1.Text = "1";
            this.m_Btn_Num_1.Click += new System.EventHandler(this.m_Btn_Num_1_Click);
            // 
            // m_Btn_Num_6
            // 
            this.m_Btn_Num_6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_6.Location = new System.Drawing.Point(67, 63);
            this.m_Btn_Num_6.Name = "m_Btn_Num_6";
            this.m_Btn_Num_6.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_6.TabIndex = 45;
            this.m_Btn_Num_6.Text = "6";
            this.m_Btn_Num_6.Click += new System.EventHandler(this.m_Btn_Num_6_Click);
            // 
            // m_Btn_Num_5
            // 
            this.m_Btn_Num_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_5.Location = new System.Drawing.Point(35, 63);
            this.m_Btn_Num_5.Name = "m_Btn_Num_5";
            this.m_Btn_Num_5.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_5.TabIndex = 44;
            this.m_Btn_Num_5.Text = "5";
            this.m_Btn_Num_5.Click += new System.EventHandler(this.m_Btn_Num_5_Click);
            // 
            // m_Btn_Num_4
            // 
            this.m_Btn_Num_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_4.Location = new System.Drawing.Point(3, 63);
            this.m_Btn_Num_4.Name = "m_Btn_Num_4";
            this.m_Btn_Num_4.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_4.TabIndex = 43;
            this.m_Btn_Num_4.Text = "4";
            this.m_Btn_Num_4.Click += new System.EventHandler(this.m_Btn_Num_4_Click);
            // 
            // m_Btn_Op_Enter
            // 
            this.m_Btn_Op_Enter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Op_Enter.Location = new System.Drawing.Point(99, 93);
            this.m_Btn_Op_Enter.Name = "m_Btn_Op_Enter";
            this.m_Btn_Op_Enter.Size = new System.Drawing.Size(62, 58);
            this.m_Btn_Op_Enter.TabIndex = 42;
            this.m_Btn_Op_Enter.Text = "=";
            this.m_Btn_Op_Enter.Click += new System.EventHandler(this.m_Btn_Op_Enter_Click);
            // 
            // m_Btn_Op_Add
            // 
            this.m_Btn_Op_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Op_Add.Location = new System.Drawing.Point(99, 33);
            this.m_Btn_Op_Add.Name = "m_Btn_Op_Add";
            this.m_Btn_Op_Add.Size = new System.Drawing.Size(30, 58);
            this.m_Btn_Op_Add.TabIndex = 41;
            this.m_Btn_Op_Add.Text = "+";
            this.m_Btn_Op_Add.Click += new System.EventHandler(this.m_Btn_Op_Add_Click);
            // 
            // m_Btn_Num_9
            // 
            this.m_Btn_Num_9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_9.Location = new System.Drawing.Point(67, 33);
            this.m_Btn_Num_9.Name = "m_Btn_Num_9";
            this.m_Btn_Num_9.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_9.TabIndex = 40;
            this.m_Btn_Num_9.Text = "9";
            this.m_Btn_Num_9.Click += new System.EventHandler(this.m_Btn_Num_9_Click);
            // 
            // m_Btn_Num_8
            // 
            this.m_Btn_Num_8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_8.Location = new System.Drawing.Point(35, 33);
            this.m_Btn_Num_8.Name = "m_Btn_Num_8";
            this.m_Btn_Num_8.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_8.TabIndex = 39;
            this.m_Btn_Num_8.Text = "8";
            this.m_Btn_Num_8.Click += new System.EventHandler(this.m_Btn_Num_8_Click);
            // 
            // m_Btn_Num_7
            // 
            this.m_Btn_Num_7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Num_7.Location = new System.Drawing.Point(3, 33);
            this.m_Btn_Num_7.Name = "m_Btn_Num_7";
            this.m_Btn_Num_7.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Num_7.TabIndex = 38;
            this.m_Btn_Num_7.Text = "7";
            this.m_Btn_Num_7.Click += new System.EventHandler(this.m_Btn_Num_7_Click);
            // 
            // m_Btn_Op_Clear
            // 
            this.m_Btn_Op_Clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Op_Clear.Location = new System.Drawing.Point(131, 3);
            this.m_Btn_Op_Clear.Name = "m_Btn_Op_Clear";
            this.m_Btn_Op_Clear.Size = new System.Drawing.Size(30, 88);
            this.m_Btn_Op_Clear.TabIndex = 37;
            this.m_Btn_Op_Clear.Text = "C";
            this.m_Btn_Op_Clear.Click += new System.EventHandler(this.m_Btn_Op_Clear_Click);
            // 
            // m_Btn_Op_Subtract
            // 
            this.m_Btn_Op_Subtract.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Op_Subtract.Location = new System.Drawing.Point(99, 3);
            this.m_Btn_Op_Subtract.Name = "m_Btn_Op_Subtract";
            this.m_Btn_Op_Subtract.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Op_Subtract.TabIndex = 36;
            this.m_Btn_Op_Subtract.Text = "-";
            this.m_Btn_Op_Subtract.Click += new System.EventHandler(this.m_Btn_Op_Subtract_Click);
            // 
            // m_Btn_Op_Multiply
            // 
            this.m_Btn_Op_Multiply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Op_Multiply.Location = new System.Drawing.Point(67, 3);
            this.m_Btn_Op_Multiply.Name = "m_Btn_Op_Multiply";
            this.m_Btn_Op_Multiply.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Op_Multiply.TabIndex = 35;
            this.m_Btn_Op_Multiply.Text = "*";
            this.m_Btn_Op_Multiply.Click += new System.EventHandler(this.m_Btn_Op_Multiply_Click);
            // 
            // m_Btn_Op_Divide
            // 
            this.m_Btn_Op_Divide.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Op_Divide.Location = new System.Drawing.Point(35, 3);
            this.m_Btn_Op_Divide.Name = "m_Btn_Op_Divide";
            this.m_Btn_Op_Divide.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Op_Divide.TabIndex = 34;
            this.m_Btn_Op_Divide.Text = "/";
            this.m_Btn_Op_Divide.Click += new System.EventHandler(this.m_Btn_Op_Divide_Click);
            // 
            // m_Btn_Op_Percent
            // 
            this.m_Btn_Op_Percent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_Btn_Op_Percent.Location = new System.Drawing.Point(3, 3);
            this.m_Btn_Op_Percent.Name = "m_Btn_Op_Percent";
            this.m_Btn_Op_Percent.Size = new System.Drawing.Size(30, 28);
            this.m_Btn_Op_Percent.TabIndex = 33;
            this.m_Btn_Op_Percent.Text = "%";
            this.m_Btn_Op_Percent.Click += new System.EventHandler(this.m_Btn_Op_Percent_Click);
            // 
            // maskedTextBoxAdv1
            // 
            this.maskedTextBoxAdv1.BackgroundStyle.Class = "TextBoxBorder";
            this.maskedTextBoxAdv1.ButtonDropDown.Visible = true;
            this.maskedTextBoxAdv1.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.maskedTextBoxAdv1.Dock = System.Windows.Forms.DockStyle.Top;
            this.maskedTextBoxAdv1.DropDownControl = this.PanelEx1;
            this.maskedTextBoxAdv1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.maskedTextBoxAdv1.Location = new System.Drawing.Point(0, 0);
            this.maskedTextBoxAdv1.Name = "maskedTextBoxAdv1";
            this.maskedTextBoxAdv1.ReadOnly = true;
            this.maskedTextBoxAdv1.Size = new System.Drawing.Size(165, 20);
            this.maskedTextBoxAdv1.TabIndex = 5;
            this.maskedTextBoxAdv1.Text = "";
            this.maskedTextBoxAdv1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.maskedTextBoxAdv1.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // DropDownCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.maskedTextBoxAdv1);
            this.Controls.Add(this.PanelEx1);
            this.Name = "DropDownCalculator";
            this.Size = new System.Drawing.Size(165, 20);
            this.PanelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
