/*
 * A teach pendant view that feeds a cube solver and writes its answer back to two robot tasks. The
 * constructor copies Data.txt from the controller, loads eight lookup tables from it into the
 * solver, and opens handles to RAPID variables in the right and left tasks. When the right task's
 * input string changes, the handler switches to the UI thread, solves that string, copies each
 * move word into both tasks' output arrays and then clears both flags. The Solve button solves the
 * text in textBox1 and only displays the result. The tables must be loaded before any solve call.
 */
using System;
using System.Drawing;
using ABB.Robotics.Tps;
using ABB.Robotics.Tps.Windows;
using ABB.Robotics.Tps.Windows.Forms;
using ABB.Robotics.Tps.Taf;
using ABB.Robotics;
using ABB.Robotics.Controllers;
using ABB.Robotics.Controllers.RapidDomain;

namespace TpsViewRubikCube {
	public class TpsViewRubikCube : TpsForm, ITpsViewSetup, ITpsViewActivation {
		private ABB.Robotics.Tps.Windows.Forms.Button button1;
		private ABB.Robotics.Tps.Windows.Forms.TextBox textBox2;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel1;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel2;
		private ABB.Robotics.Tps.Windows.Forms.AlphaPad alphaPad1;
		private ABB.Robotics.Tps.Windows.Forms.GroupBox groupBox1;
		private ABB.Robotics.Tps.Windows.Forms.GroupBox groupBox2;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel5;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel4;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel3;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel8;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel7;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel6;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel14;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel9;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel13;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel10;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel12;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel11;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel15;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel16;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel19;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel18;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel17;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel22;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel21;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel20;
		private ABB.Robotics.Tps.Windows.Forms.TpsLabel tpsLabel23;
		private System.Windows.Forms.ProgressBar progressBar1;
		private ABB.Robotics.Tps.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Only this variable is watched; the other four handles are just read or written from
		/// UpdateGUI.
		/// </summary>
		private RapidData RubikInput;
		private RapidData RubikFlag_R;
		private RapidData RubikOutputArray_R;
		private RapidData RubikFlag_L;
		private RapidData RubikOutputArray_L;
		private Controller Ctrler = new Controller();
		public TpsViewRubikCube() {
			try {
				InitializeComponent();
				
				// The file is fetched from the controller's remote directory into the local
				// directory, overwriting any earlier copy, and then read from there.
				string remotePath = Ctrler.FileSystem.RemoteDirectory + @"\Data.txt";
				Ctrler.FileSystem.GetFile(remotePath, Ctrler.FileSystem.LocalDirectory + @"\Data.txt", true);
				string localPath = Ctrler.FileSystem.LocalDirectory + @"\Data.txt";
				System.IO.StreamReader loadFile = System.IO.File.OpenText(localPath);
				// The tables are read back to back from one stream, so table l takes exactly the
				// next tablesize[l] characters; the file's contents must follow the same index
				// order 0 to 7.
				for(int l=0;l<8;l++){
					char[] tablechar=new char[RubikSolverSample.RubikSolve.tablesize[l]];
					loadFile.Read(tablechar, 0, RubikSolverSample.RubikSolve.tablesize[l]);
					RubikSolverSample.RubikSolve.tables[l]=tablechar;
				}
				loadFile.Close();

				// Only the right task provides input, but both tasks receive outputs and flags.
				RubikInput = Ctrler.Rapid.GetRapidData("T_ROB_R", "MainModule_R", "RubikSolvingInput");
				RubikInput.ValueChanged += new DataValueChangedEventHandler(RubikInput_ValueChanged);
                RubikFlag_R = Ctrler.Rapid.GetRapidData("T_ROB_R", "MainModule_R", "RubikSolvingFlag");
                RubikOutputArray_R = Ctrler.Rapid.GetRapidData("T_ROB_R", "MainModule_R", "RubikSolvingOutput");
                RubikFlag_L = Ctrler.Rapid.GetRapidData("T_ROB_L", "MainModule_L", "RubikSolvingFlag");
                RubikOutputArray_L = Ctrler.Rapid.GetRapidData("T_ROB_L", "MainModule_L", "RubikSolvingOutput");
                
            } catch (Exception ex) { GTPUMessageBox.Show(null, null, ex.Message); }
            
		}
		
		/// <summary>
		/// The event can arrive off the UI thread, so Invoke runs UpdateGUI on the form's thread
		/// before any control is touched.
		/// </summary>
		private void RubikInput_ValueChanged(object sender, DataValueChangedEventArgs e)
        {
            try
            {
                 this.Invoke(new System.EventHandler(this.UpdateGUI), new object[]{sender, e});
            }
            catch (Exception ex) { GTPUMessageBox.Show(null, null, ex.Message); }
        }
        
        private void UpdateGUI(object sender, EventArgs e)
        {
            try
            {
            	// The right task's flag is read first because the same Bool object is later reused
            	// to clear both flags.
            	string str=(string)(ABB.Robotics.Controllers.RapidDomain.String)RubikInput.Value;
            	Bool flag=(Bool)RubikFlag_R.Value;
            	// An empty input only shows "Null Value" followed by the flag. Nothing is written
            	// back and both flags keep their values.
            	if(str==""){
            		textBox2.Text="Null Value"+flag;
            	}else{
	            	string res=RubikSolverSample.RubikSolve.GetResult(str);
					textBox2.Text=res;
					// Each space-separated word goes to item l+1, starting at index 1. For
					// example, a result of "A B C" writes items 1, 2 and 3 in both arrays. Items
					// beyond the word count are not cleared.
					string[] words=res.Split(new char[] { ' '});
					for(int l=0;l<words.Length;l++){
						RubikOutputArray_R.WriteItem(new ABB.Robotics.Controllers.RapidDomain.String(words[l]),l+1);
						RubikOutputArray_L.WriteItem(new ABB.Robotics.Controllers.RapidDomain.String(words[l]),l+1);
					}
					// The flags are written only after every array item, so they change last and
					// on both tasks.
					flag.FillFromBool(false);
					RubikFlag_R.Value = flag;
	                RubikFlag_L.Value = flag;
            	}
            }
            catch (Exception ex) { GTPUMessageBox.Show(null, null, ex.Message); }
        }
        
		/// <summary>
		/// The change handler is detached before the input handle is released so no further event
		/// reaches a disposed form. The Controller is disposed after all RapidData it created.
		/// base.Dispose runs even if a release throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (!IsDisposed) {
				try {
					if (disposing) {
						if (RubikInput != null) {
                            RubikInput.ValueChanged -= new ABB.Robotics.Controllers.RapidDomain.DataValueChangedEventHandler(this.RubikInput_ValueChanged);
                            RubikInput.Dispose();
                            RubikInput = null;
                        }
                        if (RubikFlag_R != null) {
                            RubikFlag_R.Dispose();
                            RubikFlag_R = null;
                        }
                        if (RubikOutputArray_R != null) {
                            RubikOutputArray_R.Dispose();
                            RubikOutputArray_R = null;
                        }
                        if (RubikFlag_L != null) {
                            RubikFlag_L.Dispose();
                            RubikFlag_L = null;
                        }
                        if (RubikOutputArray_L != null) {
                            RubikOutputArray_L.Dispose();
                            RubikOutputArray_L = null;
                        }
						if (Ctrler != null) {
							Ctrler.Dispose();
							Ctrler = null;
						}

					}
				}
				finally {
					base.Dispose(disposing);
				}
			}
		}

		private void InitializeComponent() {
			this.textBox1 = new ABB.Robotics.Tps.Windows.Forms.TextBox();
			this.button1 = new ABB.Robotics.Tps.Windows.Forms.Button();
			this.textBox2 = new ABB.Robotics.Tps.Windows.Forms.TextBox();
			this.tpsLabel1 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel2 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.alphaPad1 = new ABB.Robotics.Tps.Windows.Forms.AlphaPad();
			this.groupBox1 = new ABB.Robotics.Tps.Windows.Forms.GroupBox();
			this.tpsLabel19 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel18 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel17 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel8 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel7 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel6 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel5 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel4 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel3 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.groupBox2 = new ABB.Robotics.Tps.Windows.Forms.GroupBox();
			this.tpsLabel14 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel9 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel22 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel21 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel20 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel13 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel10 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel12 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel11 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel15 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel16 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.tpsLabel23 = new ABB.Robotics.Tps.Windows.Forms.TpsLabel();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.LightGray;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.CaretVisible = false;
			this.textBox1.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.textBox1.Location = new System.Drawing.Point(3, 57);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBox1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.textBox1.SelectionLength = 0;
			this.textBox1.SelectionStart = 0;
			this.textBox1.SelectionVisible = false;
			this.textBox1.Size = new System.Drawing.Size(634, 60);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "RU LF UB DR DL BL UL FU BD RF BR FD LDF LBD FUL RFD UFR RDB UBL RBU";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBox1.WordWrap = true;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.BackgroundImage = null;
			this.button1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.button1.Image = null;
			this.button1.Location = new System.Drawing.Point(497, 317);
			this.button1.Name = "button1";
			this.button1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.button1.Size = new System.Drawing.Size(140, 70);
			this.button1.TabIndex = 1;
			this.button1.Text = "Solve";
			this.button1.TextAlign = ABB.Robotics.Tps.Windows.Forms.ContentAlignmentABB.MiddleCenter;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.Color.LightGray;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.CaretVisible = false;
			this.textBox2.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.textBox2.Location = new System.Drawing.Point(3, 147);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBox2.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.textBox2.SelectionLength = 0;
			this.textBox2.SelectionStart = 0;
			this.textBox2.SelectionVisible = false;
			this.textBox2.Size = new System.Drawing.Size(634, 60);
			this.textBox2.TabIndex = 0;
			this.textBox2.Text = "";
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBox2.WordWrap = true;
			// 
			// tpsLabel1
			// 
			this.tpsLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel1.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel1.Location = new System.Drawing.Point(3, 27);
			this.tpsLabel1.Multiline = true;
			this.tpsLabel1.Name = "tpsLabel1";
			this.tpsLabel1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel1.Size = new System.Drawing.Size(142, 24);
			this.tpsLabel1.TabIndex = 2;
			this.tpsLabel1.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel1.Title = "Scramble States";
			// 
			// tpsLabel2
			// 
			this.tpsLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel2.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel2.Location = new System.Drawing.Point(3, 123);
			this.tpsLabel2.Multiline = true;
			this.tpsLabel2.Name = "tpsLabel2";
			this.tpsLabel2.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel2.Size = new System.Drawing.Size(149, 24);
			this.tpsLabel2.TabIndex = 2;
			this.tpsLabel2.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel2.Title = "Move Sequences";
			// 
			// alphaPad1
			// 
			this.alphaPad1.ControlBorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alphaPad1.EnableStringSelectorMenuItem = true;
			this.alphaPad1.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.alphaPad1.FormAppearance = false;
			this.alphaPad1.Icon = null;
			this.alphaPad1.Name = "AlphaPad";
			this.alphaPad1.SelectedText = "";
			this.alphaPad1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.alphaPad1.Size = new System.Drawing.Size(639, 390);
			this.alphaPad1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tpsLabel19);
			this.groupBox1.Controls.Add(this.tpsLabel18);
			this.groupBox1.Controls.Add(this.tpsLabel17);
			this.groupBox1.Controls.Add(this.tpsLabel8);
			this.groupBox1.Controls.Add(this.tpsLabel7);
			this.groupBox1.Controls.Add(this.tpsLabel6);
			this.groupBox1.Controls.Add(this.tpsLabel5);
			this.groupBox1.Controls.Add(this.tpsLabel4);
			this.groupBox1.Controls.Add(this.tpsLabel3);
			this.groupBox1.HorizontalAlign = ABB.Robotics.Tps.Windows.Forms.HorAlign.Left;
			this.groupBox1.LineStyle = ABB.Robotics.Tps.Windows.Forms.LineStyle.Line;
			this.groupBox1.Location = new System.Drawing.Point(3, 213);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(242, 137);
			this.groupBox1.Title = "Memory Statistics Before";
			this.groupBox1.VerticalAlign = ABB.Robotics.Tps.Windows.Forms.VerAlign.Top;
			// 
			// tpsLabel19
			// 
			this.tpsLabel19.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel19.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel19.Location = new System.Drawing.Point(179, 81);
			this.tpsLabel19.Multiline = true;
			this.tpsLabel19.Name = "tpsLabel19";
			this.tpsLabel19.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel19.Size = new System.Drawing.Size(60, 28);
			this.tpsLabel19.TabIndex = 2;
			this.tpsLabel19.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel19.Title = "bytes";
			// 
			// tpsLabel18
			// 
			this.tpsLabel18.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel18.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel18.Location = new System.Drawing.Point(179, 51);
			this.tpsLabel18.Multiline = true;
			this.tpsLabel18.Name = "tpsLabel18";
			this.tpsLabel18.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel18.Size = new System.Drawing.Size(60, 28);
			this.tpsLabel18.TabIndex = 2;
			this.tpsLabel18.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel18.Title = "bytes";
			// 
			// tpsLabel17
			// 
			this.tpsLabel17.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel17.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel17.Location = new System.Drawing.Point(179, 27);
			this.tpsLabel17.Multiline = true;
			this.tpsLabel17.Name = "tpsLabel17";
			this.tpsLabel17.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel17.Size = new System.Drawing.Size(60, 28);
			this.tpsLabel17.TabIndex = 2;
			this.tpsLabel17.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel17.Title = "bytes";
			// 
			// tpsLabel8
			// 
			this.tpsLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel8.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel8.Location = new System.Drawing.Point(62, 87);
			this.tpsLabel8.Multiline = true;
			this.tpsLabel8.Name = "tpsLabel8";
			this.tpsLabel8.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel8.Size = new System.Drawing.Size(100, 24);
			this.tpsLabel8.TabIndex = 1;
			this.tpsLabel8.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel8.Title = "";
			// 
			// tpsLabel7
			// 
			this.tpsLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel7.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel7.Location = new System.Drawing.Point(62, 55);
			this.tpsLabel7.Multiline = true;
			this.tpsLabel7.Name = "tpsLabel7";
			this.tpsLabel7.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel7.Size = new System.Drawing.Size(100, 24);
			this.tpsLabel7.TabIndex = 1;
			this.tpsLabel7.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel7.Title = "";
			// 
			// tpsLabel6
			// 
			this.tpsLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel6.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel6.Location = new System.Drawing.Point(62, 26);
			this.tpsLabel6.Multiline = true;
			this.tpsLabel6.Name = "tpsLabel6";
			this.tpsLabel6.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel6.Size = new System.Drawing.Size(100, 24);
			this.tpsLabel6.TabIndex = 1;
			this.tpsLabel6.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel6.Title = "";
			// 
			// tpsLabel5
			// 
			this.tpsLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel5.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel5.Location = new System.Drawing.Point(9, 85);
			this.tpsLabel5.Multiline = true;
			this.tpsLabel5.Name = "tpsLabel5";
			this.tpsLabel5.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel5.Size = new System.Drawing.Size(57, 24);
			this.tpsLabel5.TabIndex = 0;
			this.tpsLabel5.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel5.Title = "Free";
			// 
			// tpsLabel4
			// 
			this.tpsLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel4.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel4.Location = new System.Drawing.Point(8, 56);
			this.tpsLabel4.Multiline = true;
			this.tpsLabel4.Name = "tpsLabel4";
			this.tpsLabel4.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel4.Size = new System.Drawing.Size(57, 24);
			this.tpsLabel4.TabIndex = 0;
			this.tpsLabel4.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel4.Title = "Used";
			// 
			// tpsLabel3
			// 
			this.tpsLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel3.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel3.Location = new System.Drawing.Point(9, 26);
			this.tpsLabel3.Multiline = true;
			this.tpsLabel3.Name = "tpsLabel3";
			this.tpsLabel3.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel3.Size = new System.Drawing.Size(57, 24);
			this.tpsLabel3.TabIndex = 0;
			this.tpsLabel3.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel3.Title = "Total";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tpsLabel14);
			this.groupBox2.Controls.Add(this.tpsLabel9);
			this.groupBox2.Controls.Add(this.tpsLabel22);
			this.groupBox2.Controls.Add(this.tpsLabel21);
			this.groupBox2.Controls.Add(this.tpsLabel20);
			this.groupBox2.Controls.Add(this.tpsLabel13);
			this.groupBox2.Controls.Add(this.tpsLabel10);
			this.groupBox2.Controls.Add(this.tpsLabel12);
			this.groupBox2.Controls.Add(this.tpsLabel11);
			this.groupBox2.HorizontalAlign = ABB.Robotics.Tps.Windows.Forms.HorAlign.Left;
			this.groupBox2.LineStyle = ABB.Robotics.Tps.Windows.Forms.LineStyle.Line;
			this.groupBox2.Location = new System.Drawing.Point(251, 213);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(242, 137);
			this.groupBox2.Title = "Memory Statistics After";
			this.groupBox2.VerticalAlign = ABB.Robotics.Tps.Windows.Forms.VerAlign.Top;
			// 
			// tpsLabel14
			// 
			this.tpsLabel14.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel14.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel14.Location = new System.Drawing.Point(62, 87);
			this.tpsLabel14.Multiline = true;
			this.tpsLabel14.Name = "tpsLabel14";
			this.tpsLabel14.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel14.Size = new System.Drawing.Size(100, 24);
			this.tpsLabel14.TabIndex = 1;
			this.tpsLabel14.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel14.Title = "";
			// 
			// tpsLabel9
			// 
			this.tpsLabel9.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel9.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel9.Location = new System.Drawing.Point(3, 27);
			this.tpsLabel9.Multiline = true;
			this.tpsLabel9.Name = "tpsLabel9";
			this.tpsLabel9.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel9.Size = new System.Drawing.Size(57, 24);
			this.tpsLabel9.TabIndex = 0;
			this.tpsLabel9.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel9.Title = "Total";
			// 
			// tpsLabel22
			// 
			this.tpsLabel22.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel22.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel22.Location = new System.Drawing.Point(179, 81);
			this.tpsLabel22.Multiline = true;
			this.tpsLabel22.Name = "tpsLabel22";
			this.tpsLabel22.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel22.Size = new System.Drawing.Size(60, 28);
			this.tpsLabel22.TabIndex = 2;
			this.tpsLabel22.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel22.Title = "bytes";
			// 
			// tpsLabel21
			// 
			this.tpsLabel21.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel21.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel21.Location = new System.Drawing.Point(179, 57);
			this.tpsLabel21.Multiline = true;
			this.tpsLabel21.Name = "tpsLabel21";
			this.tpsLabel21.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel21.Size = new System.Drawing.Size(60, 28);
			this.tpsLabel21.TabIndex = 2;
			this.tpsLabel21.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel21.Title = "bytes";
			// 
			// tpsLabel20
			// 
			this.tpsLabel20.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel20.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel20.Location = new System.Drawing.Point(179, 26);
			this.tpsLabel20.Multiline = true;
			this.tpsLabel20.Name = "tpsLabel20";
			this.tpsLabel20.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel20.Size = new System.Drawing.Size(60, 28);
			this.tpsLabel20.TabIndex = 2;
			this.tpsLabel20.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel20.Title = "bytes";
			// 
			// tpsLabel13
			// 
			this.tpsLabel13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel13.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel13.Location = new System.Drawing.Point(63, 57);
			this.tpsLabel13.Multiline = true;
			this.tpsLabel13.Name = "tpsLabel13";
			this.tpsLabel13.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel13.Size = new System.Drawing.Size(100, 24);
			this.tpsLabel13.TabIndex = 1;
			this.tpsLabel13.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel13.Title = "";
			// 
			// tpsLabel10
			// 
			this.tpsLabel10.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel10.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel10.Location = new System.Drawing.Point(3, 57);
			this.tpsLabel10.Multiline = true;
			this.tpsLabel10.Name = "tpsLabel10";
			this.tpsLabel10.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel10.Size = new System.Drawing.Size(57, 24);
			this.tpsLabel10.TabIndex = 0;
			this.tpsLabel10.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel10.Title = "Used";
			// 
			// tpsLabel12
			// 
			this.tpsLabel12.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel12.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel12.Location = new System.Drawing.Point(62, 27);
			this.tpsLabel12.Multiline = true;
			this.tpsLabel12.Name = "tpsLabel12";
			this.tpsLabel12.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel12.Size = new System.Drawing.Size(101, 24);
			this.tpsLabel12.TabIndex = 1;
			this.tpsLabel12.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel12.Title = "";
			// 
			// tpsLabel11
			// 
			this.tpsLabel11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel11.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel11.Location = new System.Drawing.Point(3, 85);
			this.tpsLabel11.Multiline = true;
			this.tpsLabel11.Name = "tpsLabel11";
			this.tpsLabel11.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel11.Size = new System.Drawing.Size(57, 24);
			this.tpsLabel11.TabIndex = 0;
			this.tpsLabel11.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel11.Title = "Free";
			// 
			// tpsLabel15
			// 
			this.tpsLabel15.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel15.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel15.Location = new System.Drawing.Point(499, 224);
			this.tpsLabel15.Multiline = true;
			this.tpsLabel15.Name = "tpsLabel15";
			this.tpsLabel15.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel15.Size = new System.Drawing.Size(119, 24);
			this.tpsLabel15.TabIndex = 5;
			this.tpsLabel15.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel15.Title = "Time Elapsed";
			// 
			// tpsLabel16
			// 
			this.tpsLabel16.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel16.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel16.Location = new System.Drawing.Point(499, 254);
			this.tpsLabel16.Multiline = true;
			this.tpsLabel16.Name = "tpsLabel16";
			this.tpsLabel16.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel16.Size = new System.Drawing.Size(78, 24);
			this.tpsLabel16.TabIndex = 5;
			this.tpsLabel16.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel16.Title = "";
			// 
			// tpsLabel23
			// 
			this.tpsLabel23.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tpsLabel23.Font = new System.Drawing.Font("Tahoma", 9.6F, System.Drawing.FontStyle.Bold);
			this.tpsLabel23.Location = new System.Drawing.Point(584, 250);
			this.tpsLabel23.Multiline = true;
			this.tpsLabel23.Name = "tpsLabel23";
			this.tpsLabel23.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(172)))), ((int)(((byte)(182)))));
			this.tpsLabel23.Size = new System.Drawing.Size(34, 28);
			this.tpsLabel23.TabIndex = 2;
			this.tpsLabel23.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.tpsLabel23.Title = "ms";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(3, 356);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(490, 30);
			// 
			// TpsViewRubikCube
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.tpsLabel16);
			this.Controls.Add(this.tpsLabel15);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tpsLabel23);
			this.Controls.Add(this.tpsLabel2);
			this.Controls.Add(this.tpsLabel1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Size = new System.Drawing.Size(640, 390);
			this.Controls.SetChildIndex(this.textBox1, 0);
			this.Controls.SetChildIndex(this.textBox2, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.Controls.SetChildIndex(this.tpsLabel1, 0);
			this.Controls.SetChildIndex(this.tpsLabel2, 0);
			this.Controls.SetChildIndex(this.tpsLabel23, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.tpsLabel15, 0);
			this.Controls.SetChildIndex(this.tpsLabel16, 0);
			this.Controls.SetChildIndex(this.progressBar1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		#region ITpsViewSetup Members

		void ITpsViewSetup.Uninstall() {

		}
		bool ITpsViewSetup.Install(object sender, object data) {
			return false;
		}
		#endregion
		#region ITpsViewActivation Members

		void ITpsViewActivation.Deactivate() {

		}
		void ITpsViewActivation.Activate() {

		}

		#endregion
		/// <summary>
		/// This solves locally for display only; no RAPID data or flags are written.
		/// </summary>
		private void button1_Click(object sender, EventArgs e) {
		    textBox2.Text=RubikSolverSample.RubikSolve.GetResult(textBox1.Text);
		}
	}
}
