namespace X_Edit.Forms
{
	public partial class MapPropertiesForm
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
					this.tbName = new System.Windows.Forms.TextBox();
					this.label2 = new System.Windows.Forms.Label();
					this.nudBackground = new System.Windows.Forms.NumericUpDown();
					this.label3 = new System.Windows.Forms.Label();
					this.nudMusic = new System.Windows.Forms.NumericUpDown();
					this.label4 = new System.Windows.Forms.Label();
					this.cbDimension = new System.Windows.Forms.ComboBox();
					this.ButtonAccept = new System.Windows.Forms.Button();
					this.ButtonCancel = new System.Windows.Forms.Button();
					((System.ComponentModel.ISupportInitialize)(this.nudBackground)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.nudMusic)).BeginInit();
					this.SuspendLayout();
					// 
					// label1
					// 
					this.label1.AutoSize = true;
					this.label1.Location = new System.Drawing.Point(12, 9);
					this.label1.Name = "label1";
					this.label1.Size = new System.Drawing.Size(35, 13);
					this.label1.TabIndex = 0;
					this.label1.Text = "Name";
					// 
					// tbName
					// 
					this.tbName.Location = new System.Drawing.Point(15, 25);
					this.tbName.MaxLength = 40;
					this.tbName.Name = "tbName";
					this.tbName.Size = new System.Drawing.Size(357, 20);
					this.tbName.TabIndex = 1;
					// 
					// label2
					// 
					this.label2.AutoSize = true;
					this.label2.Location = new System.Drawing.Point(12, 54);
					this.label2.Name = "label2";
					this.label2.Size = new System.Drawing.Size(65, 13);
					this.label2.TabIndex = 2;
					this.label2.Text = "Background";
					// 
					// nudBackground
					// 
					this.nudBackground.Location = new System.Drawing.Point(15, 70);
					this.nudBackground.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
					this.nudBackground.Name = "nudBackground";
					this.nudBackground.Size = new System.Drawing.Size(170, 20);
					this.nudBackground.TabIndex = 3;
					// 
					// label3
					// 
					this.label3.AutoSize = true;
					this.label3.Location = new System.Drawing.Point(199, 54);
					this.label3.Name = "label3";
					this.label3.Size = new System.Drawing.Size(35, 13);
					this.label3.TabIndex = 4;
					this.label3.Text = "Music";
					// 
					// nudMusic
					// 
					this.nudMusic.Location = new System.Drawing.Point(202, 70);
					this.nudMusic.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
					this.nudMusic.Name = "nudMusic";
					this.nudMusic.Size = new System.Drawing.Size(170, 20);
					this.nudMusic.TabIndex = 5;
					// 
					// label4
					// 
					this.label4.AutoSize = true;
					this.label4.Location = new System.Drawing.Point(12, 99);
					this.label4.Name = "label4";
					this.label4.Size = new System.Drawing.Size(56, 13);
					this.label4.TabIndex = 6;
					this.label4.Text = "Dimension";
					// 
					// cbDimension
					// 
					this.cbDimension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					this.cbDimension.FormattingEnabled = true;
					this.cbDimension.Items.AddRange(new object[] {
						"1: 100 x 100",
						"2: 100 x 0",
						"3: 0 x 100",
						"4: 0 x 0"});
					this.cbDimension.Location = new System.Drawing.Point(15, 115);
					this.cbDimension.Name = "cbDimension";
					this.cbDimension.Size = new System.Drawing.Size(170, 21);
					this.cbDimension.TabIndex = 7;
					// 
					// ButtonAccept
					// 
					this.ButtonAccept.Location = new System.Drawing.Point(126, 150);
					this.ButtonAccept.Name = "ButtonAccept";
					this.ButtonAccept.Size = new System.Drawing.Size(120, 23);
					this.ButtonAccept.TabIndex = 8;
					this.ButtonAccept.Text = "Accept";
					this.ButtonAccept.UseVisualStyleBackColor = true;
					this.ButtonAccept.Click += new System.EventHandler(this.ButtonAccept_Click);
					// 
					// ButtonCancel
					// 
					this.ButtonCancel.Location = new System.Drawing.Point(252, 150);
					this.ButtonCancel.Name = "ButtonCancel";
					this.ButtonCancel.Size = new System.Drawing.Size(120, 23);
					this.ButtonCancel.TabIndex = 9;
					this.ButtonCancel.Text = "Cancel";
					this.ButtonCancel.UseVisualStyleBackColor = true;
					this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
					// 
					// MapPropertiesForm
					// 
					this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.ClientSize = new System.Drawing.Size(384, 185);
					this.ControlBox = false;
					this.Controls.Add(this.ButtonCancel);
					this.Controls.Add(this.ButtonAccept);
					this.Controls.Add(this.cbDimension);
					this.Controls.Add(this.label4);
					this.Controls.Add(this.nudMusic);
					this.Controls.Add(this.label3);
					this.Controls.Add(this.nudBackground);
					this.Controls.Add(this.label2);
					this.Controls.Add(this.tbName);
					this.Controls.Add(this.label1);
					this.Name = "MapPropertiesForm";
					this.Text = "Map Properties";
					((System.ComponentModel.ISupportInitialize)(this.nudBackground)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.nudMusic)).EndInit();
					this.ResumeLayout(false);
					this.PerformLayout();
				}
				#endregion
				private System.Windows.Forms.Label label1;
				private System.Windows.Forms.TextBox tbName;
				private System.Windows.Forms.Label label2;
				private System.Windows.Forms.NumericUpDown nudBackground;
				private System.Windows.Forms.Label label3;
				private System.Windows.Forms.NumericUpDown nudMusic;
				private System.Windows.Forms.Label label4;
				private System.Windows.Forms.ComboBox cbDimension;
				private System.Windows.Forms.Button ButtonAccept;
				private System.Windows.Forms.Button ButtonCancel;
	}
}
