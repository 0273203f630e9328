/*
 * Runs a children's arithmetic drill in a Windows form. The user picks a number range and an
 * operator, then presses the start button to get a problem. The form shows the two operands as
 * digits and as rows of pictures, and fills four buttons with the right answer and three wrong
 * ones. Clicking an answer checks it against the shared answer field, plays a sound, updates the
 * counters and, on a right answer, starts the next problem. The range and operator handlers set
 * the fields that the start handler reads, so a change takes effect on the next problem.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Media;

namespace pro_math
{
	/// <summary>
	/// The form holds the whole drill state in its fields, and every handler runs on the UI thread,
	/// which reads and writes that state.
	/// </summary>
	public class frm_math : System.Windows.Forms.Form
	{
		/// <summary>
		/// Exclusive upper bound for operands, since Random.Next(min, max) never returns max; range
		/// 0-10 yields 0 to 9.
		/// </summary>
		int maxvalue=10;
		/// <summary>
		/// Inclusive lower bound for operands; the range handler sets it together with maxvalue and
		/// scale.
		/// </summary>
		int minvalue=0;
		/// <summary>
		/// Selected operator: 1 add, 2 subtract, 3 multiply, 4 divide, as set by the operator radio
		/// buttons.
		/// </summary>
		int operation=1;
		/// <summary>
		/// Correct result of the current problem, compared with the clicked button's number in
		/// bt_ans_Click.
		/// </summary>
		float answer;
		/// <summary>
		/// Picture shrink factor equal to maxvalue / 10, so the widest row still fits the 900-pixel
		/// picture box.
		/// </summary>
		int scale=1;
		/// <summary>
		/// Starts at -1 so the first start click shows 0; each later problem adds 1, so the label
		/// counts problems before the current one.
		/// </summary>
		int total=-1;
		/// <summary>
		/// Count of right answers, raised only in bt_ans_Click.
		/// </summary>
		int right=0;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label lab_num1;
		private System.Windows.Forms.RadioButton rb_operation1;
		private System.Windows.Forms.RadioButton rb_operation2;
		private System.Windows.Forms.RadioButton rb_operation3;
		private System.Windows.Forms.RadioButton rb_operation4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rb_range4;
		private System.Windows.Forms.RadioButton rb_range1;
		private System.Windows.Forms.RadioButton rb_range3;
		private System.Windows.Forms.RadioButton rb_range2;
		private System.Windows.Forms.RadioButton rb_range8;
		private System.Windows.Forms.RadioButton rb_range7;
		private System.Windows.Forms.RadioButton rb_range6;
		private System.Windows.Forms.RadioButton rb_range5;
		private System.Windows.Forms.RadioButton rb_range10;
		private System.Windows.Forms.RadioButton rb_range9;
		private System.Windows.Forms.Label lab_operation;
		private System.Windows.Forms.Label lab_num2;
		private System.Windows.Forms.Label lab_equal;
		private System.Windows.Forms.Label lab_result;
		private System.Windows.Forms.Button bt_answer;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button bt_ans1;
		private System.Windows.Forms.Button bt_ans4;
		private System.Windows.Forms.Button bt_ans3;
		private System.Windows.Forms.Button bt_ans2;
		private System.Windows.Forms.Button bt_start;
		private System.Windows.Forms.Label lab_checkresult;
		private System.Windows.Forms.PictureBox pb;
		private System.Windows.Forms.Label lb_operation2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.LinkLabel linkL;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lab_total;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lab_right;
		private System.Windows.Forms.Label label8;
		public frm_math()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// drawpic draws into this image, so the box repaints the pictures itself.
			pb.Image = new Bitmap(pb.Width, pb.Height);
		}
        /// <summary>
        /// Draws picn copies of the image in one row of pb.Image: level 1 is the top row at y 0,
        /// level 2 starts at y 150, any other level stays at y 0. A cls of true first fills the box
        /// with Plum, its own back color. Icons are 90/scale pixels square and step by the same
        /// amount, with multiplication done before the integer division. For range 10-20, scale 2
        /// gives 45-pixel icons, and 19 icons end at 18*45+45 = 855. Callers clear with drawpic(0,
        /// 0, true), which draws nothing after the clear.
        /// </summary>
        public void drawpic(int picn,int level,bool cls)
        {
            int y = 0;
            int x = 0;
            int w = 90;
            int h = 90;
            string cfile;
			string exeFullPath = Path.GetDirectoryName(Application.ExecutablePath);
			cfile = Path.Combine(exeFullPath, "Resources", "02.png");
			// The image file is loaded on every call and disposed at the end; a missing file
			// throws out of this method.
			System.Drawing.Bitmap bit = new System.Drawing.Bitmap(cfile);
			Graphics g = Graphics.FromImage(pb.Image);
			w = 90/scale;
			h = 90/scale;
			if(cls)
			{
				g.Clear(Color.Plum);
			}
			if(level==2)//第二列
			{
				y = 150;
			}
			else if(level==1)//第一列
			{
				y = 0;
			}

            for (int i = 1; i <= picn; i++)
            {
                x = (i - 1) * 90 / scale;
                g.DrawImage(bit, x, y, w, h);
            }
            bit.Dispose();
            g.Dispose();
            // Drawing went into the backing bitmap, so the box must be invalidated to repaint.
            pb.Invalidate();
        }
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_math));
            this.lab_num1 = new System.Windows.Forms.Label();
            this.rb_operation1 = new System.Windows.Forms.RadioButton();
            this.rb_operation2 = new System.Windows.Forms.RadioButton();
            this.rb_operation3 = new System.Windows.Forms.RadioButton();
            this.rb_operation4 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_range10 = new System.Windows.Forms.RadioButton();
            this.rb_range8 = new System.Windows.Forms.RadioButton();
            this.rb_range9 = new System.Windows.Forms.RadioButton();
            this.rb_range7 = new System.Windows.Forms.RadioButton();
            this.rb_range6 = new System.Windows.Forms.RadioButton();
            this.rb_range5 = new System.Windows.Forms.RadioButton();
            this.rb_range4 = new System.Windows.Forms.RadioButton();
            this.rb_range1 = new System.Windows.Forms.RadioButton();
            this.rb_range3 = new System.Windows.Forms.RadioButton();
            this.rb_range2 = new System.Windows.Forms.RadioButton();
            this.lab_operation = new System.Windows.Forms.Label();
            this.lab_num2 = new System.Windows.Forms.Label();
            this.lab_equal = new System.Windows.Forms.Label();
            this.lab_result = new System.Windows.Forms.Label();
            this.bt_answer = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bt_ans4 = new System.Windows.Forms.Button();
            this.bt_ans3 = new System.Windows.Forms.Button();
            this.bt_ans2 = new System.Windows.Forms.Button();
            this.bt_ans1 = new System.Windows.Forms.Button();
            this.bt_start = new System.Windows.Forms.Button();
            this.lab_checkresult = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.PictureBox();
            this.lb_operation2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkL = new System.Windows.Forms.LinkLabel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_total = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lab_right = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_num1
            // 
            this.lab_num1.AutoSize = true;
            this.lab_num1.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_num1.Location = new System.Drawing.Point(73, 200);
            this.lab_num1.Name = "lab_num1";
            this.lab_num1.Size = new System.Drawing.Size(64, 73);
            this.lab_num1.TabIndex = 0;
            this.lab_num1.Text = "0";
            // 
            // rb_operation1
            // 
            this.rb_operation1.AutoSize = true;
            this.rb_operation1.Checked = true;
            this.rb_operation1.Font = new System.Drawing.Font("Batang", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_operation1.Location = new System.Drawing.Point(84, 20);
            this.rb_operation1.Name = "rb_operation1";
            this.rb_operation1.Size = new System.Drawing.Size(60, 36);
            this.rb_operation1.TabIndex = 2;
            this.rb_operation1.TabStop = true;
            this.rb_operation1.Text = "+";
            this.rb_operation1.UseVisualStyleBackColor = true;
            this.rb_operation1.CheckedChanged += new System.EventHandler(this.rb_operation_CheckedChanged);
            // 
            // rb_operation2
            // 
            this.rb_operation2.AutoSize = true;
            this.rb_operation2.Font = new System.Drawing.Font("Batang", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_operation2.Location = new System.Drawing.Point(168, 20);
            this.rb_operation2.Name = "rb_operation2";
            this.rb_operation2.Size = new System.Drawing.Size(53, 36);
            this.rb_operation2.TabIndex = 3;
            this.rb_operation2.Text = "-";
            this.rb_operation2.UseVisualStyleBackColor = true;
            this.rb_operation2.CheckedChanged += new System.EventHandler(this.rb_operation_CheckedChanged);
            // 
            // rb_operation3
            // 
            this.rb_operation3.AutoSize = true;
            this.rb_operation3.Font = new System.Drawing.Font("Batang", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_operation3.Location = new System.Drawing.Point(238, 20);
            this.rb_operation3.Name = "rb_operation3";
            this.rb_operation3.Size = new System.Drawing.Size(59, 36);
            this.rb_operation3.TabIndex = 3;
            this.rb_operation3.Text = "×";
            this.rb_operation3.UseVisualStyleBackColor = true;
            this.rb_operation3.CheckedChanged += new System.EventHandler(this.rb_operation_CheckedChanged);
            // 
            // rb_operation4
            // 
            this.rb_operation4.AutoSize = true;
            this.rb_operation4.Font = new System.Drawing.Font("Batang", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_operation4.Location = new System.Drawing.Point(342, 20);
            this.rb_operation4.Name = "rb_operation4";
            this.rb_operation4.Size = new System.Drawing.Size(59, 36);
            this.rb_operation4.TabIndex = 3;
            this.rb_operation4.Text = "÷";
            this.rb_operation4.UseVisualStyleBackColor = true;
            this.rb_operation4.CheckedChanged += new System.EventHandler(this.rb_operation_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_operation4);
            this.groupBox1.Controls.Add(this.rb_operation1);
            this.groupBox1.Controls.Add(this.rb_operation2);
            this.groupBox1.Controls.Add(this.rb_operation3);
            this.groupBox1.Location = new System.Drawing.Point(52, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 64);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择运算符";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb_range10);
            this.groupBox2.Controls.Add(this.rb_range8);
            this.groupBox2.Controls.Add(this.rb_range9);
            this.groupBox2.Controls.Add(this.rb_range7);
            this.groupBox2.Controls.Add(this.rb_range6);
            this.groupBox2.Controls.Add(this.rb_range5);
            this.groupBox2.Controls.Add(this.rb_range4);
            this.groupBox2.Controls.Add(this.rb_range1);
            this.groupBox2.Controls.Add(this.rb_range3);
            this.groupBox2.Controls.Add(this.rb_range2);
            this.groupBox2.Location = new System.Drawing.Point(52, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(771, 64);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择出题范围";
            // 
            // rb_range10
            // 
            this.rb_range10.AutoSize = true;
            this.rb_range10.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range10.Location = new System.Drawing.Point(689, 20);
            this.rb_range10.Name = "rb_range10";
            this.rb_range10.Size = new System.Drawing.Size(80, 20);
            this.rb_range10.TabIndex = 3;
            this.rb_range10.Text = "90-100";
            this.rb_range10.UseVisualStyleBackColor = true;
            this.rb_range10.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range8
            // 
            this.rb_range8.AutoSize = true;
            this.rb_range8.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range8.Location = new System.Drawing.Point(546, 20);
            this.rb_range8.Name = "rb_range8";
            this.rb_range8.Size = new System.Drawing.Size(71, 20);
            this.rb_range8.TabIndex = 3;
            this.rb_range8.Text = "70-80";
            this.rb_range8.UseVisualStyleBackColor = true;
            this.rb_range8.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range9
            // 
            this.rb_range9.AutoSize = true;
            this.rb_range9.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range9.Location = new System.Drawing.Point(614, 20);
            this.rb_range9.Name = "rb_range9";
            this.rb_range9.Size = new System.Drawing.Size(71, 20);
            this.rb_range9.TabIndex = 3;
            this.rb_range9.Text = "80-90";
            this.rb_range9.UseVisualStyleBackColor = true;
            this.rb_range9.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range7
            // 
            this.rb_range7.AutoSize = true;
            this.rb_range7.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range7.Location = new System.Drawing.Point(469, 20);
            this.rb_range7.Name = "rb_range7";
            this.rb_range7.Size = new System.Drawing.Size(71, 20);
            this.rb_range7.TabIndex = 3;
            this.rb_range7.Text = "60-70";
            this.rb_range7.UseVisualStyleBackColor = true;
            this.rb_range7.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range6
            // 
            this.rb_range6.AutoSize = true;
            this.rb_range6.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range6.Location = new System.Drawing.Point(392, 20);
            this.rb_range6.Name = "rb_range6";
            this.rb_range6.Size = new System.Drawing.Size(71, 20);
            this.rb_range6.TabIndex = 3;
            this.rb_range6.Text = "50-60";
            this.rb_range6.UseVisualStyleBackColor = true;
            this.rb_range6.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range5
            // 
            this.rb_range5.AutoSize = true;
            this.rb_range5.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range5.Location = new System.Drawing.Point(315, 20);
            this.rb_range5.Name = "rb_range5";
            this.rb_range5.Size = new System.Drawing.Size(71, 20);
            this.rb_range5.TabIndex = 3;
            this.rb_range5.Text = "40-50";
            this.rb_range5.UseVisualStyleBackColor = true;
            this.rb_range5.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range4
            // 
            this.rb_range4.AutoSize = true;
            this.rb_range4.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range4.Location = new System.Drawing.Point(238, 20);
            this.rb_range4.Name = "rb_range4";
            this.rb_range4.Size = new System.Drawing.Size(71, 20);
            this.rb_range4.TabIndex = 3;
            this.rb_range4.Text = "30-40";
            this.rb_range4.UseVisualStyleBackColor = true;
            this.rb_range4.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range1
            // 
            this.rb_range1.AutoSize = true;
            this.rb_range1.Checked = true;
            this.rb_range1.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range1.Location = new System.Drawing.Point(16, 20);
            this.rb_range1.Name = "rb_range1";
            this.rb_range1.Size = new System.Drawing.Size(62, 20);
            this.rb_range1.TabIndex = 2;
            this.rb_range1.TabStop = true;
            this.rb_range1.Text = "0-10";
            this.rb_range1.UseVisualStyleBackColor = true;
            this.rb_range1.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range3
            // 
            this.rb_range3.AutoSize = true;
            this.rb_range3.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range3.Location = new System.Drawing.Point(161, 20);
            this.rb_range3.Name = "rb_range3";
            this.rb_range3.Size = new System.Drawing.Size(71, 20);
            this.rb_range3.TabIndex = 3;
            this.rb_range3.Text = "20-30";
            this.rb_range3.UseVisualStyleBackColor = true;
            this.rb_range3.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // rb_range2
            // 
            this.rb_range2.AutoSize = true;
            this.rb_range2.Font = new System.Drawing.Font("Batang", 12F);
            this.rb_range2.Location = new System.Drawing.Point(84, 20);
            this.rb_range2.Name = "rb_range2";
            this.rb_range2.Size = new System.Drawing.Size(71, 20);
            this.rb_range2.TabIndex = 3;
            this.rb_range2.Text = "10-20";
            this.rb_range2.UseVisualStyleBackColor = true;
            this.rb_range2.CheckedChanged += new System.EventHandler(this.rb_range_CheckedChanged);
            // 
            // lab_operation
            // 
            this.lab_operation.AutoSize = true;
            this.lab_operation.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_operation.Location = new System.Drawing.Point(212, 200);
            this.lab_operation.Name = "lab_operation";
            this.lab_operation.Size = new System.Drawing.Size(68, 73);
            this.lab_operation.TabIndex = 0;
            this.lab_operation.Text = "+";
            // 
            // lab_num2
            // 
            this.lab_num2.AutoSize = true;
            this.lab_num2.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_num2.Location = new System.Drawing.Point(338, 200);
            this.lab_num2.Name = "lab_num2";
            this.lab_num2.Size = new System.Drawing.Size(64, 73);
            this.lab_num2.TabIndex = 0;
            this.lab_num2.Text = "0";
            // 
            // lab_equal
            // 
            this.lab_equal.AutoSize = true;
            this.lab_equal.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_equal.Location = new System.Drawing.Point(452, 200);
            this.lab_equal.Name = "lab_equal";
            this.lab_equal.Size = new System.Drawing.Size(68, 73);
            this.lab_equal.TabIndex = 0;
            this.lab_equal.Text = "=";
            // 
            // lab_result
            // 
            this.lab_result.AutoSize = true;
            this.lab_result.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_result.Location = new System.Drawing.Point(540, 200);
            this.lab_result.Name = "lab_result";
            this.lab_result.Size = new System.Drawing.Size(0, 73);
            this.lab_result.TabIndex = 0;
            // 
            // bt_answer
            // 
            this.bt_answer.Font = new System.Drawing.Font("LiSu", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_answer.Location = new System.Drawing.Point(666, 200);
            this.bt_answer.Name = "bt_answer";
            this.bt_answer.Size = new System.Drawing.Size(157, 64);
            this.bt_answer.TabIndex = 1;
            this.bt_answer.Text = "答案";
            this.bt_answer.UseVisualStyleBackColor = true;
            this.bt_answer.Click += new System.EventHandler(this.bt_answer_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bt_ans4);
            this.groupBox3.Controls.Add(this.bt_ans3);
            this.groupBox3.Controls.Add(this.bt_ans2);
            this.groupBox3.Controls.Add(this.bt_ans1);
            this.groupBox3.Location = new System.Drawing.Point(240, 567);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(617, 66);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选择答案";
            // 
            // bt_ans4
            // 
            this.bt_ans4.BackColor = System.Drawing.Color.Gold;
            this.bt_ans4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ans4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ans4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_ans4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bt_ans4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_ans4.Location = new System.Drawing.Point(498, 20);
            this.bt_ans4.Name = "bt_ans4";
            this.bt_ans4.Size = new System.Drawing.Size(77, 32);
            this.bt_ans4.TabIndex = 3;
            this.bt_ans4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.bt_ans4.UseVisualStyleBackColor = false;
            this.bt_ans4.Click += new System.EventHandler(this.bt_ans_Click);
            // 
            // bt_ans3
            // 
            this.bt_ans3.BackColor = System.Drawing.Color.Gold;
            this.bt_ans3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ans3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ans3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_ans3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bt_ans3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_ans3.Location = new System.Drawing.Point(346, 20);
            this.bt_ans3.Name = "bt_ans3";
            this.bt_ans3.Size = new System.Drawing.Size(77, 32);
            this.bt_ans3.TabIndex = 2;
            this.bt_ans3.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.bt_ans3.UseVisualStyleBackColor = false;
            this.bt_ans3.Click += new System.EventHandler(this.bt_ans_Click);
            // 
            // bt_ans2
            // 
            this.bt_ans2.BackColor = System.Drawing.Color.Gold;
            this.bt_ans2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ans2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ans2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_ans2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bt_ans2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_ans2.Location = new System.Drawing.Point(190, 20);
            this.bt_ans2.Name = "bt_ans2";
            this.bt_ans2.Size = new System.Drawing.Size(77, 32);
            this.bt_ans2.TabIndex = 1;
            this.bt_ans2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.bt_ans2.UseVisualStyleBackColor = false;
            this.bt_ans2.Click += new System.EventHandler(this.bt_ans_Click);
            // 
            // bt_ans1
            // 
            this.bt_ans1.AutoEllipsis = true;
            this.bt_ans1.BackColor = System.Drawing.Color.Gold;
            this.bt_ans1.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.bt_ans1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_ans1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_ans1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bt_ans1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_ans1.Location = new System.Drawing.Point(32, 20);
            this.bt_ans1.Name = "bt_ans1";
            this.bt_ans1.Size = new System.Drawing.Size(77, 32);
            this.bt_ans1.TabIndex = 0;
            this.bt_ans1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_ans1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.bt_ans1.UseVisualStyleBackColor = false;
            this.bt_ans1.Click += new System.EventHandler(this.bt_ans_Click);
            // 
            // bt_start
            // 
            this.bt_start.Font = new System.Drawing.Font("LiSu", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_start.Location = new System.Drawing.Point(52, 567);
            this.bt_start.Name = "bt_start";
            this.bt_start.Size = new System.Drawing.Size(157, 64);
            this.bt_start.TabIndex = 7;
            this.bt_start.Text = "出题";
            this.bt_start.UseVisualStyleBackColor = true;
            this.bt_start.Click += new System.EventHandler(this.bt_start_Click);
            // 
            // lab_checkresult
            // 
            this.lab_checkresult.AutoSize = true;
            this.lab_checkresult.Font = new System.Drawing.Font("SimSun", 20F);
            this.lab_checkresult.ForeColor = System.Drawing.Color.Red;
            this.lab_checkresult.Location = new System.Drawing.Point(766, 537);
            this.lab_checkresult.Name = "lab_checkresult";
            this.lab_checkresult.Size = new System.Drawing.Size(0, 27);
            this.lab_checkresult.TabIndex = 8;
            // 
            // pb
            // 
            this.pb.BackColor = System.Drawing.Color.Plum;
            this.pb.Location = new System.Drawing.Point(89, 266);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(900, 250);
            this.pb.TabIndex = 9;
            this.pb.TabStop = false;
            // 
            // lb_operation2
            // 
            this.lb_operation2.AutoSize = true;
            this.lb_operation2.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_operation2.Location = new System.Drawing.Point(10, 74);
            this.lb_operation2.Name = "lb_operation2";
            this.lb_operation2.Size = new System.Drawing.Size(68, 73);
            this.lb_operation2.TabIndex = 0;
            this.lb_operation2.Text = "+";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-6, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 27);
            this.label2.TabIndex = 0;
            this.label2.Text = "第二列";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "第一列";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Plum;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lb_operation2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(2, 266);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(90, 250);
            this.panel1.TabIndex = 10;
            // 
            // linkL
            // 
            this.linkL.AutoSize = true;
            this.linkL.Font = new System.Drawing.Font("Microsoft YaHei", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkL.Location = new System.Drawing.Point(425, 662);
            this.linkL.Name = "linkL";
            this.linkL.Size = new System.Drawing.Size(202, 25);
            this.linkL.TabIndex = 11;
            this.linkL.TabStop = true;
            this.linkL.Text = "更多儿童学习软件下载";
            this.linkL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkL_LinkClicked);
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Location = new System.Drawing.Point(844, 22);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(145, 238);
            this.webBrowser1.TabIndex = 12;
            this.webBrowser1.Url = new System.Uri("http://www.kidsoft.example/soft/ad01.htm", System.UriKind.Absolute);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(48, 662);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 22);
            this.label3.TabIndex = 13;
            this.label3.Text = "已做";
            // 
            // lab_total
            // 
            this.lab_total.AutoSize = true;
            this.lab_total.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_total.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lab_total.Location = new System.Drawing.Point(106, 662);
            this.lab_total.Name = "lab_total";
            this.lab_total.Size = new System.Drawing.Size(20, 22);
            this.lab_total.TabIndex = 13;
            this.lab_total.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(154, 662);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 22);
            this.label5.TabIndex = 13;
            this.label5.Text = "道题";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(241, 662);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 22);
            this.label6.TabIndex = 13;
            this.label6.Text = "作对";
            // 
            // lab_right
            // 
            this.lab_right.AutoSize = true;
            this.lab_right.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_right.ForeColor = System.Drawing.Color.Red;
            this.lab_right.Location = new System.Drawing.Point(299, 662);
            this.lab_right.Name = "lab_right";
            this.lab_right.Size = new System.Drawing.Size(20, 22);
            this.lab_right.TabIndex = 13;
            this.lab_right.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(347, 662);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 22);
            this.label8.TabIndex = 13;
            this.label8.Text = "道题";
            // 
            // frm_math
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lab_right);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lab_total);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.linkL);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.lab_checkresult);
            this.Controls.Add(this.bt_start);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_answer);
            this.Controls.Add(this.lab_result);
            this.Controls.Add(this.lab_equal);
            this.Controls.Add(this.lab_num2);
            this.Controls.Add(this.lab_operation);
            this.Controls.Add(this.lab_num1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_math";
            this.Text = "儿童算术练习软件";
            this.Load += new System.EventHandler(this.frm_math_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion



		/// <summary>
		/// Builds a new problem from the current range and operator fields. It draws both operands,
		/// redraws the pictures, computes answer and fills the four answer buttons. The subtraction
		/// and division branches may redraw operands, so they repeat the picture and label updates
		/// after changing them.
		/// </summary>
		private void bt_start_Click(object sender, System.EventArgs e)
		{
			int x,y;
			string result;
			// A new Random is made on each click.
			Random rnd = new Random();

            total++;
            lab_total.Text = Convert.ToString(total);
            x = rnd.Next(minvalue, maxvalue);
            y = rnd.Next(minvalue, maxvalue);
			drawpic(0,0,true);
			drawpic(x,1,false);
			drawpic(y,2,false);
			lab_num1.Text = Convert.ToString(x);
			lab_num2.Text = Convert.ToString(y);
			lab_result.Text = "";
			lab_checkresult.Text = "";
			switch (operation)
			{
				case 1://加法
					answer = x+y;
					break;
				case 2://减法
					// Re-draws only the minuend until it is at least the subtrahend; x equal to y
					// is allowed, so the loop can end in any range.
					while(x<y)
					{
						x = rnd.Next(minvalue,maxvalue);
					}//得到被减数一定大于减数
                    drawpic(0,0,true);
                    drawpic(x,1,false);
					drawpic(y,2,false);
					lab_num1.Text = Convert.ToString(x);
					answer = x-y;
					break;
				case 3://乘法
                    answer = x*y;
					break;
				case 4://除法
                    // The divisor is drawn from 0 up rather than from minvalue. The loop repeats
                    // until the divisor is nonzero and divides x exactly; x = 0 passes with any
                    // nonzero y.
                    y = rnd.Next(0, maxvalue);
					while(y==0||x%y!=0)// 除数不能为0  商要求是整数
                    {
                        x = rnd.Next(minvalue, maxvalue);
                        y = rnd.Next(0, maxvalue);
                    }                       
                    lab_num1.Text = Convert.ToString(x);
                    lab_num2.Text = Convert.ToString(y);
					drawpic(0,0,true);
					drawpic(x,1,false);
					drawpic(y,2,false);
					// Integer division; the loop above guarantees no remainder, e.g. x 18, y 6
					// gives 3.
					answer = x/y;
					break;
			}

			result = Convert.ToString(answer);
            int w,q;
			// w in 1..4 picks which button gets the right answer; q in 1..9 is the offset for the
			// wrong ones.
			w = rnd.Next(1,5);
			q = rnd.Next(1, 10);
			// The wrong answers are answer+q, answer-q and answer+q+2, all different from the
			// right one since q is at least 1. For answer 7 and q 3 they are 10, 4 and 12.
			// answer-q can be negative.
			switch(w)
            {
                case 1:
                    bt_ans1.Text = result;
                    bt_ans2.Text = Convert.ToString(answer + q);
                    bt_ans3.Text = Convert.ToString(answer - q);
                    bt_ans4.Text = Convert.ToString(answer + q + 2);
                    break;
                case 2:
                    bt_ans2.Text = result;
                    bt_ans1.Text = Convert.ToString(answer + q);
                    bt_ans3.Text = Convert.ToString(answer - q);
                    bt_ans4.Text = Convert.ToString(answer + q + 2);
                    break;
                case 3:
                    bt_ans3.Text = result;
                    bt_ans2.Text = Convert.ToString(answer + q);
                    bt_ans1.Text = Convert.ToString(answer - q);
                    bt_ans4.Text = Convert.ToString(answer + q + 2);
                    break;
                case 4:
                    bt_ans4.Text = result;
                    bt_ans2.Text = Convert.ToString(answer + q);
                    bt_ans3.Text = Convert.ToString(answer - q);
                    bt_ans1.Text = Convert.ToString(answer + q + 2);
                    break;
            }
		}

		private void bt_answer_Click(object sender, System.EventArgs e)
		{	
			MessageBox.Show("要开动脑筋");
		}

		/// <summary>
		/// CheckedChanged fires for both the button losing and the button gaining the check. Both
		/// calls clear the operands and pictures, and only the checked one sets the new bounds.
		/// Each case sets min to max-10 and scale to max/10.
		/// </summary>
		private void rb_range_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				lab_num1.Text="";
				lab_num2.Text="";
                drawpic(0, 0, true);

				// A sender that is not a RadioButton makes rb null; the resulting exception lands
				// in the catch and is shown as a message.
				RadioButton rb = sender as RadioButton;
				if(rb.Checked)
				{
					switch (rb.Name)
					{
						case "rb_range1":
						{
							maxvalue = 10;
							minvalue =0;
							scale = 1;
						}
							break;
						case "rb_range2":
						{
							maxvalue = 20;
							minvalue=10;
							scale = 2;
						}
							break;
						case "rb_range3":
						{
							maxvalue = 30;
							minvalue=20;
							scale = 3;
						}
							break;
						case "rb_range4":
						{
							maxvalue = 40;
							minvalue=30;
							scale = 4;
						}
							break;
						case "rb_range5":
						{
							maxvalue = 50;
							minvalue=40;
							scale = 5;
						}
							break;
						case "rb_range6":
						{
							maxvalue = 60;
							minvalue=50;
							scale =6;
						}
							break;
						case "rb_range7":
						{
							maxvalue = 70;
							minvalue=60;
							scale = 7;
						}
							break;
						case "rb_range8":
						{
							maxvalue = 80;
							minvalue=70;
							scale = 8;
						}
							break;
						case "rb_range9":
						{
							maxvalue = 90;
							minvalue=80;
							scale = 9;
						}
							break;
						case "rb_range10":
						{
							maxvalue = 100;
							minvalue=90;
							scale = 10;
						}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same checked filter as the range handler; stores the operator code and copies the
		/// button's symbol into both operator labels.
		/// </summary>
		private void rb_operation_CheckedChanged(object sender, System.EventArgs e)
		{	
			try
			{
				lab_num1.Text="";
				lab_num2.Text="";
                drawpic(0, 0, true);

				RadioButton rb = sender as RadioButton;
				if(rb.Checked)
				{
					switch(rb.Name)
					{
						case "rb_operation1":
						{
							operation = 1;
							lab_operation.Text = rb_operation1.Text;
						}
							break;
						case "rb_operation2":
						{
							operation = 2;
							lab_operation.Text = rb_operation2.Text;
						}
							break;
						case "rb_operation3":
						{
							operation = 3;
							lab_operation.Text = rb_operation3.Text;
						}
							break;
						case "rb_operation4":
						{
							operation = 4;
							lab_operation.Text = rb_operation4.Text;
						}
							break;
					}
					// Keeps the side-panel operator label in step with the main one.
					lb_operation2.Text = lab_operation.Text;
				}					
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Checks the clicked button's number against answer. Before any problem the buttons hold
		/// no number, so the conversion throws and the catch shows the prompt. A double is compared
		/// with the float answer; all answers here are whole numbers, so the comparison is exact.
		/// The sound files are resolved next to the executable.
		/// </summary>
		private void bt_ans_Click(object sender, System.EventArgs e)
		{	
			string rightwav,errorwav;
			string exeFullPath = Path.GetDirectoryName(Application.ExecutablePath);
			rightwav = Path.Combine(exeFullPath, "wave", "1.wav");
			errorwav = Path.Combine(exeFullPath, "wave", "2.wav");			
			Button bt = sender as Button;
			try
			{
				if(Convert.ToDouble(bt.Text)==answer)
				{
					SoundPlayer mySound = new SoundPlayer(rightwav);
					// SoundPlayer.Play is asynchronous, so the next problem is set up while the
					// sound plays.
					mySound.Play();
                    right++;
                    lab_right.Text = right.ToString();
                    // A right answer sets the next problem at once, which also adds 1 to the done
                    // counter and clears the result label, so the message is shown after it.
                    bt_start.PerformClick();
					lab_checkresult.Text = "√答对了";
                }
				else
				{
					SoundPlayer mySound = new SoundPlayer(errorwav);
					lab_checkresult.Text = "×答错了";
					mySound.Play();
				}
			}
			catch (Exception)
			{
				MessageBox.Show("你还没有点出题","错误!");
			}	
		}

		/// <summary>
		/// Looks through the running processes for the first whose name is in a fixed list of
		/// browser names. It starts a new process from that entry's StartInfo with the page address
		/// as argument. process_status stops any further matches. If nothing matched, it starts a
		/// fixed executable name with the same address instead.
		/// </summary>
		private void linkL_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			bool process_status = false;
			string str_url = "http://www.kidsoft.example/toysoft.aspx";

			System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcesses();
			foreach(System.Diagnostics.Process pr in p)
			{
				if(!process_status)
				{
					switch(pr.ProcessName)
					{
						case "IEXPLORE":
							pr.StartInfo.FileName = "IEXPLORE.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "360chrome":
							pr.StartInfo.FileName = "360chrome.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "sogouexplorer":
							pr.StartInfo.FileName = "sogouexplorer.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "The world":
							pr.StartInfo.FileName = "The world.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "Firefox":
							pr.StartInfo.FileName = "Firefox.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "opera":
							pr.StartInfo.FileName = "opera.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "360SE":
							pr.StartInfo.FileName = "360SE.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "Chrome":
							pr.StartInfo.FileName = "Chrome360SE.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "Maxthon":
							pr.StartInfo.FileName = "Maxthon.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						case "Netscape":
							pr.StartInfo.FileName = "Netscape.exe";
							pr.StartInfo.Arguments = str_url;
							pr.Start();
							process_status = true;
							break;
						default:
							break;
					}
				}
			}
			if(!process_status)
			{
				System.Diagnostics.Process p1 = new System.Diagnostics.Process();
				p1.StartInfo.FileName = "IEXPLORE.exe";
				p1.StartInfo.Arguments = str_url;
				p1.Start();
			}
		}

		private void frm_math_Load(object sender, System.EventArgs e)
		{
		
		}

	}
}
