namespace X_Edit.Forms
{
	public partial class EditorSettingsForm
    {	
	 #region Windows Form Designer generated code
				/// <summary>
				///  Designer Code
				/// </summary>
				private System.ComponentModel.IContainer components = null;
				protected override void Dispose(bool disposing)
				{
					if (disposing && components != null)
					{
						components.Dispose();
					}
					base.Dispose(disposing);
				}
				private void InitializeComponent()
				{
					this.label1 = new System.Windows.Forms.Label();
					this.cbBlockConnection = new System.Windows.Forms.ComboBox();
					this.label2 = new System.Windows.Forms.Label();
					this.cbTimeCalculation = new System.Windows.Forms.ComboBox();
					this.label3 = new System.Windows.Forms.Label();
					this.tbMoveTime1 = new System.Windows.Forms.NumericUpDown();
					this.tbMoveTime2 = new System.Windows.Forms.NumericUpDown();
					this.label4 = new System.Windows.Forms.Label();
					this.tbWaitTime1 = new System.Windows.Forms.NumericUpDown();
					this.label5 = new System.Windows.Forms.Label();
					this.tbWaitTime2 = new System.Windows.Forms.NumericUpDown();
					this.label6 = new System.Windows.Forms.Label();
					this.cbOffsetY = new System.Windows.Forms.ComboBox();
					this.label9 = new System.Windows.Forms.Label();
					this.cbOffsetX = new System.Windows.Forms.ComboBox();
					this.label10 = new System.Windows.Forms.Label();
					this.ButtonCancel = new System.Windows.Forms.Button();
					this.ButtonAccept = new System.Windows.Forms.Button();
					this.tipsButton = new System.Windows.Forms.Button();
					((System.ComponentModel.ISupportInitialize)(this.tbMoveTime1)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.tbMoveTime2)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.tbWaitTime1)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.tbWaitTime2)).BeginInit();
					this.SuspendLayout();
					// 
					// label1
					// 
					this.label1.AutoSize = true;
					this.label1.Location = new System.Drawing.Point(12, 9);
					this.label1.Name = "label1";
					this.label1.Size = new System.Drawing.Size(91, 13);
					this.label1.TabIndex = 0;
					this.label1.Text = "Block Connection";
					// 
					// cbBlockConnection
					// 
					this.cbBlockConnection.FormattingEnabled = true;
					this.cbBlockConnection.Items.AddRange(new object[] {
						"ADVANCED",
						"CONNECTED"});
					this.cbBlockConnection.Location = new System.Drawing.Point(15, 25);
					this.cbBlockConnection.Name = "cbBlockConnection";
					this.cbBlockConnection.Size = new System.Drawing.Size(189, 21);
					this.cbBlockConnection.TabIndex = 1;
					// 
					// label2
					// 
					this.label2.AutoSize = true;
					this.label2.Location = new System.Drawing.Point(12, 54);
					this.label2.Name = "label2";
					this.label2.Size = new System.Drawing.Size(85, 13);
					this.label2.TabIndex = 2;
					this.label2.Text = "Time Calculation";
					// 
					// cbTimeCalculation
					// 
					this.cbTimeCalculation.FormattingEnabled = true;
					this.cbTimeCalculation.Items.AddRange(new object[] {
						"LONGEST",
						"SHORTEST",
						"PYTHAGORAS",
						"GIVEN"});
					this.cbTimeCalculation.Location = new System.Drawing.Point(15, 70);
					this.cbTimeCalculation.Name = "cbTimeCalculation";
					this.cbTimeCalculation.Size = new System.Drawing.Size(189, 21);
					this.cbTimeCalculation.TabIndex = 3;
					// 
					// label3
					// 
					this.label3.AutoSize = true;
					this.label3.Location = new System.Drawing.Point(210, 9);
					this.label3.Name = "label3";
					this.label3.Size = new System.Drawing.Size(69, 13);
					this.label3.TabIndex = 4;
					this.label3.Text = "Move Time 1";
					// 
					// tbMoveTime1
					// 
					this.tbMoveTime1.Location = new System.Drawing.Point(213, 26);
					this.tbMoveTime1.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
					this.tbMoveTime1.Name = "tbMoveTime1";
					this.tbMoveTime1.Size = new System.Drawing.Size(159, 20);
					this.tbMoveTime1.TabIndex = 5;
					// 
					// tbMoveTime2
					// 
					this.tbMoveTime2.Location = new System.Drawing.Point(213, 66);
					this.tbMoveTime2.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
					this.tbMoveTime2.Name = "tbMoveTime2";
					this.tbMoveTime2.Size = new System.Drawing.Size(159, 20);
					this.tbMoveTime2.TabIndex = 7;
					// 
					// label4
					// 
					this.label4.AutoSize = true;
					this.label4.Location = new System.Drawing.Point(210, 49);
					this.label4.Name = "label4";
					this.label4.Size = new System.Drawing.Size(69, 13);
					this.label4.TabIndex = 6;
					this.label4.Text = "Move Time 2";
					// 
					// tbWaitTime1
					// 
					this.tbWaitTime1.Location = new System.Drawing.Point(213, 106);
					this.tbWaitTime1.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
					this.tbWaitTime1.Name = "tbWaitTime1";
					this.tbWaitTime1.Size = new System.Drawing.Size(159, 20);
					this.tbWaitTime1.TabIndex = 9;
					// 
					// label5
					// 
					this.label5.AutoSize = true;
					this.label5.Location = new System.Drawing.Point(210, 89);
					this.label5.Name = "label5";
					this.label5.Size = new System.Drawing.Size(64, 13);
					this.label5.TabIndex = 8;
					this.label5.Text = "Wait Time 1";
					// 
					// tbWaitTime2
					// 
					this.tbWaitTime2.Location = new System.Drawing.Point(213, 146);
					this.tbWaitTime2.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
					this.tbWaitTime2.Name = "tbWaitTime2";
					this.tbWaitTime2.Size = new System.Drawing.Size(159, 20);
					this.tbWaitTime2.TabIndex = 11;
					// 
					// label6
					// 
					this.label6.AutoSize = true;
					this.label6.Location = new System.Drawing.Point(210, 129);
					this.label6.Name = "label6";
					this.label6.Size = new System.Drawing.Size(64, 13);
					this.label6.TabIndex = 10;
					this.label6.Text = "Wait Time 2";
					// 
					// cbOffsetY
					// 
					this.cbOffsetY.FormattingEnabled = true;
					this.cbOffsetY.Items.AddRange(new object[] {
						"1",
						"2",
						"4",
						"8",
						"16",
						"32",
						"64"});
					this.cbOffsetY.Location = new System.Drawing.Point(381, 70);
					this.cbOffsetY.Name = "cbOffsetY";
					this.cbOffsetY.Size = new System.Drawing.Size(129, 21);
					this.cbOffsetY.TabIndex = 19;
					// 
					// label9
					// 
					this.label9.AutoSize = true;
					this.label9.Location = new System.Drawing.Point(378, 54);
					this.label9.Name = "label9";
					this.label9.Size = new System.Drawing.Size(79, 13);
					this.label9.TabIndex = 18;
					this.label9.Text = "Object Offset Y";
					// 
					// cbOffsetX
					// 
					this.cbOffsetX.FormattingEnabled = true;
					this.cbOffsetX.Items.AddRange(new object[] {
						"1",
						"2",
						"4",
						"8",
						"16",
						"32",
						"64"});
					this.cbOffsetX.Location = new System.Drawing.Point(381, 25);
					this.cbOffsetX.Name = "cbOffsetX";
					this.cbOffsetX.Size = new System.Drawing.Size(129, 21);
					this.cbOffsetX.TabIndex = 17;
					// 
					// label10
					// 
					this.label10.AutoSize = true;
					this.label10.Location = new System.Drawing.Point(378, 9);
					this.label10.Name = "label10";
					this.label10.Size = new System.Drawing.Size(79, 13);
					this.label10.TabIndex = 16;
					this.label10.Text = "Object Offset X";
					// 
					// ButtonCancel
					// 
					this.ButtonCancel.Location = new System.Drawing.Point(507, 146);
					this.ButtonCancel.Name = "ButtonCancel";
					this.ButtonCancel.Size = new System.Drawing.Size(120, 23);
					this.ButtonCancel.TabIndex = 21;
					this.ButtonCancel.Text = "Cancel";
					this.ButtonCancel.UseVisualStyleBackColor = true;
					this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
					// 
					// ButtonAccept
					// 
					this.ButtonAccept.Location = new System.Drawing.Point(381, 146);
					this.ButtonAccept.Name = "ButtonAccept";
					this.ButtonAccept.Size = new System.Drawing.Size(120, 23);
					this.ButtonAccept.TabIndex = 20;
					this.ButtonAccept.Text = "Accept";
					this.ButtonAccept.UseVisualStyleBackColor = true;
					this.ButtonAccept.Click += new System.EventHandler(this.ButtonAccept_Click);
					// 
					// tipsButton
					// 
					this.tipsButton.Location = new System.Drawing.Point(12, 143);
					this.tipsButton.Name = "tipsButton";
					this.tipsButton.Size = new System.Drawing.Size(120, 23);
					this.tipsButton.TabIndex = 22;
					this.tipsButton.Text = "Tips";
					this.tipsButton.UseVisualStyleBackColor = true;
					this.tipsButton.Click += new System.EventHandler(this.tipsButton_Click);
					// 
					// EditorSettingsForm
					// 
					this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.ClientSize = new System.Drawing.Size(632, 177);
					this.ControlBox = false;
					this.Controls.Add(this.tipsButton);
					this.Controls.Add(this.ButtonCancel);
					this.Controls.Add(this.ButtonAccept);
					this.Controls.Add(this.cbOffsetY);
					this.Controls.Add(this.label9);
					this.Controls.Add(this.cbOffsetX);
					this.Controls.Add(this.label10);
					this.Controls.Add(this.tbWaitTime2);
					this.Controls.Add(this.label6);
					this.Controls.Add(this.tbWaitTime1);
					this.Controls.Add(this.label5);
					this.Controls.Add(this.tbMoveTime2);
					this.Controls.Add(this.label4);
					this.Controls.Add(this.tbMoveTime1);
					this.Controls.Add(this.label3);
					this.Controls.Add(this.cbTimeCalculation);
					this.Controls.Add(this.label2);
					this.Controls.Add(this.cbBlockConnection);
					this.Controls.Add(this.label1);
					this.Name = "EditorSettingsForm";
					this.Text = "Editor Settings";
					((System.ComponentModel.ISupportInitialize)(this.tbMoveTime1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.tbMoveTime2)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.tbWaitTime1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.tbWaitTime2)).EndInit();
					this.ResumeLayout(false);
					this.PerformLayout();
				}
				#endregion
				private System.Windows.Forms.Label label1;
				private System.Windows.Forms.ComboBox cbBlockConnection;
				private System.Windows.Forms.Label label2;
				private System.Windows.Forms.ComboBox cbTimeCalculation;
				private System.Windows.Forms.Label label3;
				private System.Windows.Forms.NumericUpDown tbMoveTime1;
				private System.Windows.Forms.NumericUpDown tbMoveTime2;
				private System.Windows.Forms.Label label4;
				private System.Windows.Forms.NumericUpDown tbWaitTime1;
				private System.Windows.Forms.Label label5;
				private System.Windows.Forms.NumericUpDown tbWaitTime2;
				private System.Windows.Forms.Label label6;
				private System.Windows.Forms.ComboBox cbOffsetY;
				private System.Windows.Forms.Label label9;
				private System.Windows.Forms.ComboBox cbOffsetX;
				private System.Windows.Forms.Label label10;
				private System.Windows.Forms.Button ButtonCancel;
				private System.Windows.Forms.Button ButtonAccept;
				private System.Windows.Forms.Button tipsButton;
	}
}
