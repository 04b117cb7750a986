/*
 * Builds a formula as text in a single-line box through a grid of calculator-style buttons.
 * InitializeComponent creates every label, button and the box, places them on a grid of 72-pixel
 * columns and 32-pixel rows, and hooks each button's Click to a handler. Each handler appends a
 * fixed token to FormulaBox.Text: a digit, an operator, a variable, a constant, or a function name
 * followed by an opening parenthesis. The control only assembles the text; nothing here parses or
 * evaluates it. Every button has TabStop false, so Tab moves between the box and labels and skips
 * the keypad.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace FGControls
{
	public class CalcButtons : UserControl
	{
		/// <summary>
		/// The fields are public, so code holding this control can read FormulaBox or reach any
		/// button directly; only FormulaLabel is protected.
		/// </summary>
		public Button buttonPower;
		public Button buttonTan;
		/// <summary>
		/// MaxLength 0 sets no length limit of the control's own, and AutoSize false lets the
		/// 24-pixel height apply.
		/// </summary>
		public TextBox FormulaBox;
		public Button buttonMultiply;
		protected Label FormulaLabel;
		public Button button2;
		public Button button1;
		public Button button0;
		public Button button7;
		public Button button6;
		public Button buttoncosh;
		public Button button4;
		public Button button9;
		public Button button8;
		public Button buttonLog;
		public Button buttonleft;
		public Button buttonSin;
		public Button buttonTanInv;
		public Button buttonY;
		public Button buttonX;
		public Button buttonSinh;
		public Label label7;
		public Button buttonDivide;
		public Button buttonRight;
		public Button buttonSinInv;
		public Button buttonE;
		public Button buttonEPower;
		public Button buttonCos;
		public Button buttonSqrt;
		public Button button3;
		public Button buttonPi;
		public Button buttonDecimal;
		public Button button5;
		public Label EquationVariable;
		public Button buttonAbs;
		public Button buttonEquals;
		public Button buttonPlus;
		public Button buttonMinus;
		public Button buttonNLog;
		public Button buttonCosInv;

		/// <summary>
		/// Controls exist and handlers are wired only after InitializeComponent returns.
		/// </summary>
		public CalcButtons()
		{
			InitializeComponent();
		}
		/// <summary>
		/// All controls are created before any is configured, and they are added between
		/// SuspendLayout and ResumeLayout(false), so no layout pass runs per addition and none is
		/// forced at the end.
		/// </summary>
		void InitializeComponent()
		{
			this.buttonCosInv = new Button();
			this.buttonNLog = new Button();
			this.buttonMinus = new Button();
			this.buttonPlus = new Button();
			this.buttonEquals = new Button();
			this.buttonAbs = new Button();
			this.EquationVariable = new Label();
			this.button5 = new Button();
			this.buttonDecimal = new Button();
			this.buttonPi = new Button();
			this.button3 = new Button();
			this.buttonSqrt = new Button();
			this.buttonCos = new Button();
			this.buttonEPower = new Button();
			this.buttonE = new Button();
			this.buttonSinInv = new Button();
			this.buttonRight = new Button();
			this.buttonDivide = new Button();
			this.label7 = new Label();
			this.buttonSinh = new Button();
			this.buttonX = new Button();
			this.buttonY = new Button();
			this.buttonTanInv = new Button();
			this.buttonSin = new Button();
			this.buttonleft = new Button();
			this.buttonLog = new Button();
			this.button8 = new Button();
			this.button9 = new Button();
			this.button4 = new Button();
			this.buttoncosh = new Button();
			this.button6 = new Button();
			this.button7 = new Button();
			this.button0 = new Button();
			this.button1 = new Button();
			this.button2 = new Button();
			this.FormulaLabel = new Label();
			this.buttonMultiply = new Button();
			this.FormulaBox = new TextBox();
			this.buttonTan = new Button();
			this.buttonPower = new Button();
			this.SuspendLayout();
			// 
			// buttonCosInv
			// 
			this.buttonCosInv.FlatStyle = FlatStyle.System;
			this.buttonCosInv.ImageIndex = 0;
			this.buttonCosInv.ImeMode = ImeMode.NoControl;
			this.buttonCosInv.Location = new Point(80, 280);
			this.buttonCosInv.Name = "buttonCosInv";
			this.buttonCosInv.RightToLeft = RightToLeft.No;
			this.buttonCosInv.Size = new Size(60, 24);
			this.buttonCosInv.TabIndex = 31;
			this.buttonCosInv.TabStop = false;
			this.buttonCosInv.Text = "ArcCos";
			this.buttonCosInv.Click += new System.EventHandler(this.ButtonCosInvClick);
			// 
			// buttonNLog
			// 
			this.buttonNLog.FlatStyle = FlatStyle.System;
			this.buttonNLog.Font = new Font("Times New Roman", 12F);
			this.buttonNLog.ImageIndex = 0;
			this.buttonNLog.ImeMode = ImeMode.NoControl;
			this.buttonNLog.Location = new Point(8, 312);
			this.buttonNLog.Name = "buttonNLog";
			this.buttonNLog.RightToLeft = RightToLeft.No;
			this.buttonNLog.Size = new Size(60, 24);
			this.buttonNLog.TabIndex = 36;
			this.buttonNLog.TabStop = false;
			this.buttonNLog.Text = "ln";
			this.buttonNLog.Click += new System.EventHandler(this.ButtonNLogClick);
			// 
			// buttonMinus
			// 
			this.buttonMinus.FlatStyle = FlatStyle.System;
			this.buttonMinus.ImageIndex = 0;
			this.buttonMinus.ImeMode = ImeMode.NoControl;
			this.buttonMinus.Location = new Point(80, 184);
			this.buttonMinus.Name = "buttonMinus";
			this.buttonMinus.RightToLeft = RightToLeft.No;
			this.buttonMinus.Size = new Size(60, 24);
			this.buttonMinus.TabIndex = 27;
			this.buttonMinus.TabStop = false;
			this.buttonMinus.Text = "-";
			this.buttonMinus.Click += new System.EventHandler(this.ButtonMinusClick);
			// 
			// buttonPlus
			// 
			this.buttonPlus.FlatStyle = FlatStyle.System;
			this.buttonPlus.Font = new Font("Trebuchet MS", 12F);
			this.buttonPlus.ImageIndex = 0;
			this.buttonPlus.ImeMode = ImeMode.NoControl;
			this.buttonPlus.Location = new Point(224, 152);
			this.buttonPlus.Name = "buttonPlus";
			this.buttonPlus.RightToLeft = RightToLeft.No;
			this.buttonPlus.Size = new Size(60, 24);
			this.buttonPlus.TabIndex = 26;
			this.buttonPlus.TabStop = false;
			this.buttonPlus.Text = "+";
			this.buttonPlus.Click += new System.EventHandler(this.ButtonPlusClick);
			// 
			// buttonEquals
			// 
			this.buttonEquals.FlatStyle = FlatStyle.System;
			this.buttonEquals.Font = new Font("Times New Roman", 12F);
			this.buttonEquals.ImageIndex = 0;
			this.buttonEquals.ImeMode = ImeMode.NoControl;
			this.buttonEquals.Location = new Point(152, 184);
			this.buttonEquals.Name = "buttonEquals";
			this.buttonEquals.RightToLeft = RightToLeft.No;
			this.buttonEquals.Size = new Size(60, 24);
			this.buttonEquals.TabIndex = 2;
			this.buttonEquals.TabStop = false;
			this.buttonEquals.Text = "=";
			this.buttonEquals.Click += new System.EventHandler(this.ButtonEqualsClick);
			// 
			// buttonAbs
			// 
			this.buttonAbs.FlatStyle = FlatStyle.System;
			this.buttonAbs.Font = new Font("Times New Roman", 12F);
			this.buttonAbs.ImageIndex = 0;
			this.buttonAbs.ImeMode = ImeMode.NoControl;
			this.buttonAbs.Location = new Point(152, 312);
			this.buttonAbs.Name = "buttonAbs";
			this.buttonAbs.RightToLeft = RightToLeft.No;
			this.buttonAbs.Size = new Size(60, 24);
			this.buttonAbs.TabIndex = 20;
			this.buttonAbs.TabStop = false;
			this.buttonAbs.Text = "Abs";
			this.buttonAbs.Click += new System.EventHandler(this.ButtonAbsClick);
			// 
			// EquationVariable
			// 
			this.EquationVariable.Anchor = AnchorStyles.None;
			this.EquationVariable.Font = new Font("Times New Roman", 12F);
			this.EquationVariable.ImeMode = ImeMode.NoControl;
			this.EquationVariable.Location = new Point(0, 24);
			this.EquationVariable.Name = "EquationVariable";
			this.EquationVariable.RightToLeft = RightToLeft.No;
			this.EquationVariable.Size = new Size(32, 24);
			this.EquationVariable.TabIndex = 39;
			this.EquationVariable.Text = "Z=";
			this.EquationVariable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button5
			// 
			this.button5.FlatStyle = FlatStyle.System;
			this.button5.Font = new Font("Times New Roman", 12F);
			this.button5.ImageIndex = 0;
			this.button5.ImeMode = ImeMode.NoControl;
			this.button5.Location = new Point(80, 120);
			this.button5.Name = "button5";
			this.button5.RightToLeft = RightToLeft.No;
			this.button5.Size = new Size(60, 24);
			this.button5.TabIndex = 15;
			this.button5.TabStop = false;
			this.button5.Text = "5";
			this.button5.Click += new System.EventHandler(this.Button5Click);
			// 
			// buttonDecimal
			// 
			this.buttonDecimal.FlatStyle = FlatStyle.System;
			this.buttonDecimal.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
			this.buttonDecimal.ImageIndex = 0;
			this.buttonDecimal.ImeMode = ImeMode.NoControl;
			this.buttonDecimal.Location = new Point(8, 216);
			this.buttonDecimal.Name = "buttonDecimal";
			this.buttonDecimal.RightToLeft = RightToLeft.No;
			this.buttonDecimal.Size = new Size(60, 24);
			this.buttonDecimal.TabIndex = 5;
			this.buttonDecimal.TabStop = false;
			this.buttonDecimal.Text = ".";
			this.buttonDecimal.Click += new System.EventHandler(this.ButtonDecimalClick);
			// 
			// buttonPi
			// 
			this.buttonPi.FlatStyle = FlatStyle.System;
			this.buttonPi.Font = new Font("Times New Roman", 12F);
			this.buttonPi.ImageIndex = 0;
			this.buttonPi.ImeMode = ImeMode.NoControl;
			this.buttonPi.Location = new Point(8, 344);
			this.buttonPi.Name = "buttonPi";
			this.buttonPi.RightToLeft = RightToLeft.No;
			this.buttonPi.Size = new Size(60, 24);
			this.buttonPi.TabIndex = 22;
			this.buttonPi.TabStop = false;
			this.buttonPi.Text = "PI";
			this.buttonPi.Click += new System.EventHandler(this.ButtonPiClick);
			// 
			// button3
			// 
			this.button3.FlatStyle = FlatStyle.System;
			this.button3.Font = new Font("Times New Roman", 12F);
			this.button3.ImageIndex = 0;
			this.button3.ImeMode = ImeMode.NoControl;
			this.button3.Location = new Point(152, 88);
			this.button3.Name = "button3";
			this.button3.RightToLeft = RightToLeft.No;
			this.button3.Size = new Size(60, 24);
			this.button3.TabIndex = 11;
			this.button3.TabStop = false;
			this.button3.Text = "3";
			this.button3.Click += new System.EventHandler(this.Button3_click);
			// 
			// buttonSqrt
			// 
			this.buttonSqrt.FlatStyle = FlatStyle.System;
			this.buttonSqrt.ImageIndex = 0;
			this.buttonSqrt.ImeMode = ImeMode.NoControl;
			this.buttonSqrt.Location = new Point(224, 248);
			this.buttonSqrt.Name = "buttonSqrt";
			this.buttonSqrt.RightToLeft = RightToLeft.No;
			this.buttonSqrt.Size = new Size(60, 24);
			this.buttonSqrt.TabIndex = 35;
			this.buttonSqrt.TabStop = false;
			this.buttonSqrt.Text = "sqrt";
			this.buttonSqrt.Click += new System.EventHandler(this.ButtonSqrtClick);
			// 
			// buttonCos
			// 
			this.buttonCos.FlatStyle = FlatStyle.System;
			this.buttonCos.Font = new Font("Times New Roman", 12F);
			this.buttonCos.ImageIndex = 0;
			this.buttonCos.ImeMode = ImeMode.NoControl;
			this.buttonCos.Location = new Point(80, 248);
			this.buttonCos.Name = "buttonCos";
			this.buttonCos.RightToLeft = RightToLeft.No;
			this.buttonCos.Size = new Size(60, 24);
			this.buttonCos.TabIndex = 10;
			this.buttonCos.TabStop = false;
			this.buttonCos.Text = "Cos";
			this.buttonCos.Click += new System.EventHandler(this.ButtonCosClick);
			// 
			// buttonEPower
			// 
			this.buttonEPower.FlatStyle = FlatStyle.System;
			this.buttonEPower.Font = new Font("Times New Roman", 12F);
			this.buttonEPower.ImageIndex = 0;
			this.buttonEPower.ImeMode = ImeMode.NoControl;
			this.buttonEPower.Location = new Point(224, 344);
			this.buttonEPower.Name = "buttonEPower";
			this.buttonEPower.RightToLeft = RightToLeft.No;
			this.buttonEPower.Size = new Size(60, 24);
			this.buttonEPower.TabIndex = 33;
			this.buttonEPower.TabStop = false;
			this.buttonEPower.Text = "e^";
			this.buttonEPower.Click += new System.EventHandler(this.ButtonEPowerClick);
			// 
			// buttonE
			// 
			this.buttonE.FlatStyle = FlatStyle.System;
			this.buttonE.Font = new Font("Times New Roman", 12F);
			this.buttonE.ImageIndex = 0;
			this.buttonE.ImeMode = ImeMode.NoControl;
			this.buttonE.Location = new Point(80, 344);
			this.buttonE.Name = "buttonE";
			this.buttonE.RightToLeft = RightToLeft.No;
			this.buttonE.Size = new Size(60, 24);
			this.buttonE.TabIndex = 23;
			this.buttonE.TabStop = false;
			this.buttonE.Text = "e";
			this.buttonE.Click += new System.EventHandler(this.ButtonEClick);
			// 
			// buttonSinInv
			// 
			this.buttonSinInv.FlatStyle = FlatStyle.System;
			this.buttonSinInv.ImageIndex = 0;
			this.buttonSinInv.ImeMode = ImeMode.NoControl;
			this.buttonSinInv.Location = new Point(8, 280);
			this.buttonSinInv.Name = "buttonSinInv";
			this.buttonSinInv.RightToLeft = RightToLeft.No;
			this.buttonSinInv.Size = new Size(60, 24);
			this.buttonSinInv.TabIndex = 8;
			this.buttonSinInv.TabStop = false;
			this.buttonSinInv.Text = "ArcSin";
			this.buttonSinInv.Click += new System.EventHandler(this.ButtonSinInvClick);
			// 
			// buttonRight
			// 
			this.buttonRight.FlatStyle = FlatStyle.System;
			this.buttonRight.ImageIndex = 0;
			this.buttonRight.ImeMode = ImeMode.NoControl;
			this.buttonRight.Location = new Point(224, 216);
			this.buttonRight.Name = "buttonRight";
			this.buttonRight.RightToLeft = RightToLeft.No;
			this.buttonRight.Size = new Size(60, 24);
			this.buttonRight.TabIndex = 30;
			this.buttonRight.TabStop = false;
			this.buttonRight.Text = ")";
			this.buttonRight.Click += new System.EventHandler(this.ButtonRightClick);
			// 
			// buttonDivide
			// 
			this.buttonDivide.FlatStyle = FlatStyle.System;
			this.buttonDivide.Font = new Font("Times New Roman", 12F);
			this.buttonDivide.ImageIndex = 0;
			this.buttonDivide.ImeMode = ImeMode.NoControl;
			this.buttonDivide.Location = new Point(152, 216);
			this.buttonDivide.Name = "buttonDivide";
			this.buttonDivide.RightToLeft = RightToLeft.No;
			this.buttonDivide.Size = new Size(60, 24);
			this.buttonDivide.TabIndex = 24;
			this.buttonDivide.TabStop = false;
			this.buttonDivide.Text = "/";
			this.buttonDivide.Click += new System.EventHandler(this.ButtonDivideClick);
			// 
			// label7
			// 
			this.label7.Anchor = AnchorStyles.None;
			this.label7.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label7.ImeMode = ImeMode.NoControl;
			this.label7.Location = new Point(16, 56);
			this.label7.Name = "label7";
			this.label7.RightToLeft = RightToLeft.No;
			this.label7.Size = new Size(296, 24);
			this.label7.TabIndex = 40;
			this.label7.Text = "Please be Verbose (ie 2*x*y instead of 2xy)";
			this.label7.Click += new System.EventHandler(this.Label7Click);
			// 
			// buttonSinh
			// 
			this.buttonSinh.FlatStyle = FlatStyle.System;
			this.buttonSinh.ImageIndex = 0;
			this.buttonSinh.ImeMode = ImeMode.NoControl;
			this.buttonSinh.Location = new Point(224, 280);
			this.buttonSinh.Name = "buttonSinh";
			this.buttonSinh.RightToLeft = RightToLeft.No;
			this.buttonSinh.Size = new Size(60, 24);
			this.buttonSinh.TabIndex = 21;
			this.buttonSinh.TabStop = false;
			this.buttonSinh.Text = "Sinh";
			this.buttonSinh.Click += new System.EventHandler(this.ButtonSinhClick);
			// 
			// buttonX
			// 
			this.buttonX.FlatStyle = FlatStyle.System;
			this.buttonX.ImageIndex = 0;
			this.buttonX.ImeMode = ImeMode.NoControl;
			this.buttonX.Location = new Point(224, 88);
			this.buttonX.Name = "buttonX";
			this.buttonX.RightToLeft = RightToLeft.No;
			this.buttonX.Size = new Size(60, 24);
			this.buttonX.TabIndex = 3;
			this.buttonX.TabStop = false;
			this.buttonX.Text = "X";
			this.buttonX.Click += new System.EventHandler(this.ButtonXClick);
			// 
			// buttonY
			// 
			this.buttonY.FlatStyle = FlatStyle.System;
			this.buttonY.ImageIndex = 0;
			this.buttonY.ImeMode = ImeMode.NoControl;
			this.buttonY.Location = new Point(224, 120);
			this.buttonY.Name = "buttonY";
			this.buttonY.RightToLeft = RightToLeft.No;
			this.buttonY.Size = new Size(60, 24);
			this.buttonY.TabIndex = 6;
			this.buttonY.TabStop = false;
			this.buttonY.Text = "Y";
			this.buttonY.Click += new System.EventHandler(this.ButtonYClick);
			// 
			// buttonTanInv
			// 
			this.buttonTanInv.FlatStyle = FlatStyle.System;
			this.buttonTanInv.ImageIndex = 0;
			this.buttonTanInv.ImeMode = ImeMode.NoControl;
			this.buttonTanInv.Location = new Point(152, 280);
			this.buttonTanInv.Name = "buttonTanInv";
			this.buttonTanInv.RightToLeft = RightToLeft.No;
			this.buttonTanInv.Size = new Size(60, 24);
			this.buttonTanInv.TabIndex = 32;
			this.buttonTanInv.TabStop = false;
			this.buttonTanInv.Text = "ArcTan";
			this.buttonTanInv.Click += new System.EventHandler(this.ButtonTanInvClick);
			// 
			// buttonSin
			// 
			this.buttonSin.FlatStyle = FlatStyle.System;
			this.buttonSin.ImageIndex = 0;
			this.buttonSin.ImeMode = ImeMode.NoControl;
			this.buttonSin.Location = new Point(8, 248);
			this.buttonSin.Name = "buttonSin";
			this.buttonSin.RightToLeft = RightToLeft.No;
			this.buttonSin.Size = new Size(60, 24);
			this.buttonSin.TabIndex = 9;
			this.buttonSin.TabStop = false;
			this.buttonSin.Text = "Sin";
			this.buttonSin.Click += new System.EventHandler(this.ButtonSinClick);
			// 
			// buttonleft
			// 
			this.buttonleft.FlatStyle = FlatStyle.System;
			this.buttonleft.Font = new Font("Times New Roman", 12F);
			this.buttonleft.ImageIndex = 0;
			this.buttonleft.ImeMode = ImeMode.NoControl;
			this.buttonleft.Location = new Point(224, 184);
			this.buttonleft.Name = "buttonleft";
			this.buttonleft.RightToLeft = RightToLeft.No;
			this.buttonleft.Size = new Size(60, 24);
			this.buttonleft.TabIndex = 29;
			this.buttonleft.TabStop = false;
			this.buttonleft.Text = "(";
			this.buttonleft.Click += new System.EventHandler(this.ButtonleftClick);
			// 
			// buttonLog
			// 
			this.buttonLog.FlatStyle = FlatStyle.System;
			this.buttonLog.Font = new Font("Times New Roman", 12F);
			this.buttonLog.ImageIndex = 0;
			this.buttonLog.ImeMode = ImeMode.NoControl;
			this.buttonLog.Location = new Point(80, 312);
			this.buttonLog.Name = "buttonLog";
			this.buttonLog.RightToLeft = RightToLeft.No;
			this.buttonLog.Size = new Size(60, 24);
			this.buttonLog.TabIndex = 34;
			this.buttonLog.TabStop = false;
			this.buttonLog.Text = "log";
			this.buttonLog.Click += new System.EventHandler(this.ButtonLogClick);
			// 
			// button8
			// 
			this.button8.FlatStyle = FlatStyle.System;
			this.button8.Font = new Font("Times New Roman", 12F);
			this.button8.ImageIndex = 0;
			this.button8.ImeMode = ImeMode.NoControl;
			this.button8.Location = new Point(80, 152);
			this.button8.Name = "button8";
			this.button8.RightToLeft = RightToLeft.No;
			this.button8.Size = new Size(60, 24);
			this.button8.TabIndex = 16;
			this.button8.TabStop = false;
			this.button8.Text = "8";
			this.button8.Click += new System.EventHandler(this.Button8Click);
			// 
			// button9
			// 
			this.button9.FlatStyle = FlatStyle.System;
			this.button9.Font = new Font("Times New Roman", 12F);
			this.button9.ImageIndex = 0;
			this.button9.ImeMode = ImeMode.NoControl;
			this.button9.Location = new Point(152, 152);
			this.button9.Name = "button9";
			this.button9.RightToLeft = RightToLeft.No;
			this.button9.Size = new Size(60, 24);
			this.button9.TabIndex = 17;
			this.button9.TabStop = false;
			this.button9.Text = "9";
			this.button9.Click += new System.EventHandler(this.Button9Click);
			// 
			// button4
			// 
			this.button4.FlatStyle = FlatStyle.System;
			this.button4.Font = new Font("Times New Roman", 12F);
			this.button4.ImageIndex = 0;
			this.button4.ImeMode = ImeMode.NoControl;
			this.button4.Location = new Point(8, 120);
			this.button4.Name = "button4";
			this.button4.RightToLeft = RightToLeft.No;
			this.button4.Size = new Size(60, 24);
			this.button4.TabIndex = 12;
			this.button4.TabStop = false;
			this.button4.Text = "4";
			this.button4.Click += new System.EventHandler(this.Button4_Click);
			// 
			// buttoncosh
			// 
			this.buttoncosh.FlatStyle = FlatStyle.System;
			this.buttoncosh.Font = new Font("Times New Roman", 12F);
			this.buttoncosh.ImageIndex = 0;
			this.buttoncosh.ImeMode = ImeMode.NoControl;
			this.buttoncosh.Location = new Point(224, 312);
			this.buttoncosh.Name = "buttoncosh";
			this.buttoncosh.RightToLeft = RightToLeft.No;
			this.buttoncosh.Size = new Size(60, 24);
			this.buttoncosh.TabIndex = 25;
			this.buttoncosh.TabStop = false;
			this.buttoncosh.Text = "Cosh";
			this.buttoncosh.Click += new System.EventHandler(this.ButtoncoshClick);
			// 
			// button6
			// 
			this.button6.FlatStyle = FlatStyle.System;
			this.button6.Font = new Font("Times New Roman", 12F);
			this.button6.ImageIndex = 0;
			this.button6.ImeMode = ImeMode.NoControl;
			this.button6.Location = new Point(152, 120);
			this.button6.Name = "button6";
			this.button6.RightToLeft = RightToLeft.No;
			this.button6.Size = new Size(60, 24);
			this.button6.TabIndex = 18;
			this.button6.TabStop = false;
			this.button6.Text = "6";
			this.button6.Click += new System.EventHandler(this.Button6Click);
			// 
			// button7
			// 
			this.button7.FlatStyle = FlatStyle.System;
			this.button7.Font = new Font("Times New Roman", 12F);
			this.button7.ImageIndex = 0;
			this.button7.ImeMode = ImeMode.NoControl;
			this.button7.Location = new Point(8, 152);
			this.button7.Name = "button7";
			this.button7.RightToLeft = RightToLeft.No;
			this.button7.Size = new Size(60, 24);
			this.button7.TabIndex = 19;
			this.button7.TabStop = false;
			this.button7.Text = "7";
			this.button7.Click += new System.EventHandler(this.Button7Click);
			// 
			// button0
			// 
			this.button0.FlatStyle = FlatStyle.System;
			this.button0.ImageIndex = 0;
			this.button0.ImeMode = ImeMode.NoControl;
			this.button0.Location = new Point(8, 184);
			this.button0.Name = "button0";
			this.button0.RightToLeft = RightToLeft.No;
			this.button0.Size = new Size(60, 24);
			this.button0.TabIndex = 4;
			this.button0.TabStop = false;
			this.button0.Text = "0";
			this.button0.Click += new System.EventHandler(this.Button0Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = FlatStyle.System;
			this.button1.Font = new Font("Times New Roman", 12F);
			this.button1.ImageIndex = 0;
			this.button1.ImeMode = ImeMode.NoControl;
			this.button1.Location = new Point(8, 88);
			this.button1.Name = "button1";
			this.button1.RightToLeft = RightToLeft.No;
			this.button1.Size = new Size(60, 24);
			this.button1.TabIndex = 13;
			this.button1.TabStop = false;
			this.button1.Text = "1";
			this.button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// button2
			// 
			this.button2.FlatStyle = FlatStyle.System;
			this.button2.Font = new Font("Times New Roman", 12F);
			this.button2.ImageIndex = 0;
			this.button2.ImeMode = ImeMode.NoControl;
			this.button2.Location = new Point(80, 88);
			this.button2.Name = "button2";
			this.button2.RightToLeft = RightToLeft.No;
			this.button2.Size = new Size(60, 24);
			this.button2.TabIndex = 14;
			this.button2.TabStop = false;
			this.button2.Text = "2";
			this.button2.Click += new System.EventHandler(this.Button2_click);
			// 
			// FormulaLabel
			// 
			this.FormulaLabel.Anchor = AnchorStyles.None;
			this.FormulaLabel.Font = new Font("Times New Roman", 12F);
			this.FormulaLabel.ImeMode = ImeMode.NoControl;
			this.FormulaLabel.Location = new Point(40, 0);
			this.FormulaLabel.Name = "FormulaLabel";
			this.FormulaLabel.RightToLeft = RightToLeft.No;
			this.FormulaLabel.Size = new Size(224, 16);
			this.FormulaLabel.TabIndex = 38;
			this.FormulaLabel.Text = "Enter Your Equation Here";
			this.FormulaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonMultiply
			// 
			this.buttonMultiply.FlatStyle = FlatStyle.System;
			this.buttonMultiply.Font = new Font("Times New Roman", 12F);
			this.buttonMultiply.ImageIndex = 0;
			this.buttonMultiply.ImeMode = ImeMode.NoControl;
			this.buttonMultiply.Location = new Point(80, 216);
			this.buttonMultiply.Name = "buttonMultiply";
			this.buttonMultiply.RightToLeft = RightToLeft.No;
			this.buttonMultiply.Size = new Size(60, 24);
			this.buttonMultiply.TabIndex = 37;
			this.buttonMultiply.TabStop = false;
			this.buttonMultiply.Text = "*";
			this.buttonMultiply.Click += new System.EventHandler(this.ButtonMultiplyClick);
			// 
			// FormulaBox
			// 
			this.FormulaBox.Anchor = AnchorStyles.None;
			this.FormulaBox.AutoSize = false;
			this.FormulaBox.Font = new Font("Times New Roman", 12F);
			this.FormulaBox.ImeMode = ImeMode.NoControl;
			this.FormulaBox.Location = new Point(32, 24);
			this.FormulaBox.MaxLength = 0;
			this.FormulaBox.Name = "FormulaBox";
			this.FormulaBox.RightToLeft = RightToLeft.No;
			this.FormulaBox.Size = new Size(248, 24);
			this.FormulaBox.TabIndex = 41;
			this.FormulaBox.Text = "";
			this.FormulaBox.WordWrap = false;
			// 
			// buttonTan
			// 
			this.buttonTan.FlatStyle = FlatStyle.System;
			this.buttonTan.ImageIndex = 0;
			this.buttonTan.ImeMode = ImeMode.NoControl;
			this.buttonTan.Location = new Point(152, 248);
			this.buttonTan.Name = "buttonTan";
			this.buttonTan.RightToLeft = RightToLeft.No;
			this.buttonTan.Size = new Size(60, 24);
			this.buttonTan.TabIndex = 7;
			this.buttonTan.TabStop = false;
			this.buttonTan.Text = "Tan";
			this.buttonTan.Click += new System.EventHandler(this.ButtonTanClick);
			// 
			// buttonPower
			// 
			this.buttonPower.FlatStyle = FlatStyle.System;
			this.buttonPower.ImageIndex = 0;
			this.buttonPower.ImeMode = ImeMode.NoControl;
			this.buttonPower.Location = new Point(152, 344);
			this.buttonPower.Name = "buttonPower";
			this.buttonPower.RightToLeft = RightToLeft.No;
			this.buttonPower.Size = new Size(60, 24);
			this.buttonPower.TabIndex = 28;
			this.buttonPower.TabStop = false;
			this.buttonPower.Text = "^";
			this.buttonPower.Click += new System.EventHandler(this.ButtonPowerClick);
			// 
			// CalcButtons
			// 
			this.Controls.Add(this.label7);
			this.Controls.Add(this.EquationVariable);
			this.Controls.Add(this.FormulaLabel);
			this.Controls.Add(this.FormulaBox);
			this.Controls.Add(this.buttoncosh);
			this.Controls.Add(this.buttonDivide);
			this.Controls.Add(this.buttonMultiply);
			this.Controls.Add(this.buttonMinus);
			this.Controls.Add(this.buttonPlus);
			this.Controls.Add(this.buttonSinh);
			this.Controls.Add(this.buttonAbs);
			this.Controls.Add(this.buttonE);
			this.Controls.Add(this.buttonPi);
			this.Controls.Add(this.buttonPower);
			this.Controls.Add(this.buttonEPower);
			this.Controls.Add(this.buttonLog);
			this.Controls.Add(this.buttonNLog);
			this.Controls.Add(this.buttonSqrt);
			this.Controls.Add(this.buttonRight);
			this.Controls.Add(this.buttonleft);
			this.Controls.Add(this.buttonTanInv);
			this.Controls.Add(this.buttonCosInv);
			this.Controls.Add(this.buttonSinInv);
			this.Controls.Add(this.buttonTan);
			this.Controls.Add(this.buttonCos);
			this.Controls.Add(this.buttonSin);
			this.Controls.Add(this.buttonY);
			this.Controls.Add(this.buttonX);
			this.Controls.Add(this.buttonEquals);
			this.Controls.Add(this.buttonDecimal);
			this.Controls.Add(this.button0);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Name = "CalcButtons";
			this.Size = new System.Drawing.Size(296, 376);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Every handler rebuilds the whole text as the old text plus one token, so input always
		/// lands at the end, not at the caret; typing in the box directly mixes freely with button
		/// input.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '1';
		}

		private void Button2_click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '2';
		}

		private void Button3_click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '3';
		}

		private void Button4_Click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '4';
		}

		private void Button5Click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '5';
		}

		private void Button6Click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '6';
		}

		private void Button7Click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '7';
		}

		private void Button8Click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '8';
		}

		private void Button9Click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '9';
		}

		private void Button0Click(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '0';
		}

		private void ButtonDecimalClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '.';
		}

		private void ButtonEqualsClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '=';
		}

		/// <summary>
		/// Appends lowercase x, although the button face shows X.
		/// </summary>
		private void ButtonXClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + 'x';
		}

		private void ButtonYClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + 'y';
		}
		private void ButtonZClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + 'Z';
		}
		private void ButtonPlusClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '+';
		}
		private void ButtonMinusClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '-';
		}		
		private void ButtonMultiplyClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '*';
		}
		private void ButtonDivideClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '/';
		}
		private void ButtonleftClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '(';
		}
		/// <summary>
		/// Function buttons open a parenthesis but never close it, so the user must press ")": Sin,
		/// 2, *, X, ) gives "sin(2*x)".
		/// </summary>
		private void ButtonSinClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "sin(";
		}
		private void ButtonCosClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "cos(";
		}
		private void ButtonTanClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "tan(";
		}
		private void ButtonRightClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + ')';
		}
		private void ButtonSinInvClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "arcsin(";
		}
		private void ButtonCosInvClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "arccos(";
		}
		private void ButtonTanInvClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "arctan(";
		}
		private void ButtonSqrtClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "sqrt(";
		}
		private void ButtonNLogClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "ln(";
		}
		private void ButtonLogClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "log(";
		}
		private void ButtonAbsClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "abs(";
		}
		private void ButtonSinhClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "sinh(";
		}
		private void ButtonPiClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "pi";
		}
		private void ButtonEClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + 'e';
		}
		private void ButtonPowerClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + '^';
		}
		/// <summary>
		/// This opens a group like the function buttons, unlike the plain ^ button, which adds only
		/// the operator, as in 2^3.
		/// </summary>
		private void ButtonEPowerClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "e^(";
		}
		private void ButtoncoshClick(object sender, System.EventArgs e)
		{
			FormulaBox.Text = FormulaBox.Text + "cosh(";
		}
		private void Label7Click(object sender, System.EventArgs e)
		{

		}

	}
}
