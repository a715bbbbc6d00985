namespace X_Edit.View
{
	public partial class ListObjectsForm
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
					this.lbObjects = new System.Windows.Forms.ListBox();
					this.lDetails = new System.Windows.Forms.Label();
					this.label1 = new System.Windows.Forms.Label();
					this.nudX = new System.Windows.Forms.NumericUpDown();
					this.label2 = new System.Windows.Forms.Label();
					this.nudY = new System.Windows.Forms.NumericUpDown();
					this.ButtonFullOffset = new System.Windows.Forms.Button();
					this.ButtonStartOffset = new System.Windows.Forms.Button();
					this.ButtonTargetOffset = new System.Windows.Forms.Button();
					this.ButtonReverse = new System.Windows.Forms.Button();
					this.ButtonFullReverse = new System.Windows.Forms.Button();
					this.label3 = new System.Windows.Forms.Label();
					this.nudFactor = new System.Windows.Forms.NumericUpDown();
					this.ButtonMultiply = new System.Windows.Forms.Button();
					this.ButtonDivide = new System.Windows.Forms.Button();
					((System.ComponentModel.ISupportInitialize)(this.nudX)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.nudY)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.nudFactor)).BeginInit();
					this.SuspendLayout();
					// 
					// lbObjects
					// 
					this.lbObjects.FormattingEnabled = true;
					this.lbObjects.HorizontalScrollbar = true;
					this.lbObjects.Location = new System.Drawing.Point(12, 12);
					this.lbObjects.Name = "lbObjects";
					this.lbObjects.Size = new System.Drawing.Size(760, 212);
					this.lbObjects.SelectedIndexChanged += new System.EventHandler(this.lbObjects_SelectedIndexChanged);
					// 
					// lDetails
					// 
					this.lDetails.Location = new System.Drawing.Point(12, 236);
					this.lDetails.Name = "lDetails";
					this.lDetails.Size = new System.Drawing.Size(360, 226);
					// 
					// label1
					// 
					this.label1.AutoSize = true;
					this.label1.Location = new System.Drawing.Point(384, 236);
					this.label1.Name = "label1";
					this.label1.Size = new System.Drawing.Size(45, 13);
					this.label1.Text = "Offset X";
					// 
					// nudX
					// 
					this.nudX.Location = new System.Drawing.Point(387, 252);
					this.nudX.Maximum = new decimal(new int[] {
						6400,
						0,
						0,
						0});
					this.nudX.Minimum = new decimal(new int[] {
						6400,
						0,
						0,
						-2147483648});
					this.nudX.Name = "nudX";
					this.nudX.Size = new System.Drawing.Size(120, 20);
					this.nudX.Value = new decimal(new int[] {
						0,
						0,
						0,
						0});
					// 
					// label2
					// 
					this.label2.AutoSize = true;
					this.label2.Location = new System.Drawing.Point(384, 280);
					this.label2.Name = "label2";
					this.label2.Size = new System.Drawing.Size(45, 13);
					this.label2.Text = "Offset Y";
					// 
					// nudY
					// 
					this.nudY.Location = new System.Drawing.Point(387, 296);
					this.nudY.Maximum = new decimal(new int[] {
						6400,
						0,
						0,
						0});
					this.nudY.Minimum = new decimal(new int[] {
						6400,
						0,
						0,
						-2147483648});
					this.nudY.Name = "nudY";
					this.nudY.Size = new System.Drawing.Size(120, 20);
					this.nudY.Value = new decimal(new int[] {
						0,
						0,
						0,
						0});
					// 
					// ButtonFullOffset
					// 
					this.ButtonFullOffset.Location = new System.Drawing.Point(520, 236);
					this.ButtonFullOffset.Name = "ButtonFullOffset";
					this.ButtonFullOffset.Size = new System.Drawing.Size(120, 23);
					this.ButtonFullOffset.Text = "Full offset";
					this.ButtonFullOffset.UseVisualStyleBackColor = true;
					this.ButtonFullOffset.Click += new System.EventHandler(this.ButtonFullOffset_Click);
					// 
					// ButtonStartOffset
					// 
					this.ButtonStartOffset.Location = new System.Drawing.Point(520, 265);
					this.ButtonStartOffset.Name = "ButtonStartOffset";
					this.ButtonStartOffset.Size = new System.Drawing.Size(120, 23);
					this.ButtonStartOffset.Text = "Start offset";
					this.ButtonStartOffset.UseVisualStyleBackColor = true;
					this.ButtonStartOffset.Click += new System.EventHandler(this.ButtonStartOffset_Click);
					// 
					// ButtonTargetOffset
					// 
					this.ButtonTargetOffset.Location = new System.Drawing.Point(520, 294);
					this.ButtonTargetOffset.Name = "ButtonTargetOffset";
					this.ButtonTargetOffset.Size = new System.Drawing.Size(120, 23);
					this.ButtonTargetOffset.Text = "Target offset";
					this.ButtonTargetOffset.UseVisualStyleBackColor = true;
					this.ButtonTargetOffset.Click += new System.EventHandler(this.ButtonTargetOffset_Click);
					// 
					// ButtonReverse
					// 
					this.ButtonReverse.Location = new System.Drawing.Point(652, 236);
					this.ButtonReverse.Name = "ButtonReverse";
					this.ButtonReverse.Size = new System.Drawing.Size(120, 23);
					this.ButtonReverse.Text = "Reverse";
					this.ButtonReverse.UseVisualStyleBackColor = true;
					this.ButtonReverse.Click += new System.EventHandler(this.ButtonReverse_Click);
					// 
					// ButtonFullReverse
					// 
					this.ButtonFullReverse.Location = new System.Drawing.Point(652, 265);
					this.ButtonFullReverse.Name = "ButtonFullReverse";
					this.ButtonFullReverse.Size = new System.Drawing.Size(120, 23);
					this.ButtonFullReverse.Text = "Full reverse";
					this.ButtonFullReverse.UseVisualStyleBackColor = true;
					this.ButtonFullReverse.Click += new System.EventHandler(this.ButtonFullReverse_Click);
					// 
					// label3
					// 
					this.label3.AutoSize = true;
					this.label3.Location = new System.Drawing.Point(384, 338);
					this.label3.Name = "label3";
					this.label3.Size = new System.Drawing.Size(67, 13);
					this.label3.Text = "Speed factor";
					// 
					// nudFactor
					// 
					this.nudFactor.Location = new System.Drawing.Point(387, 354);
					this.nudFactor.Maximum = new decimal(new int[] {
						100,
						0,
						0,
						0});
					this.nudFactor.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
					this.nudFactor.Name = "nudFactor";
					this.nudFactor.Size = new System.Drawing.Size(120, 20);
					this.nudFactor.Value = new decimal(new int[] {
						1,
						0,
						0,
						0});
					// 
					// ButtonMultiply
					// 
					this.ButtonMultiply.Location = new System.Drawing.Point(520, 338);
					this.ButtonMultiply.Name = "ButtonMultiply";
					this.ButtonMultiply.Size = new System.Drawing.Size(120, 23);
					this.ButtonMultiply.Text = "Multiply speed";
					this.ButtonMultiply.UseVisualStyleBackColor = true;
					this.ButtonMultiply.Click += new System.EventHandler(this.ButtonMultiply_Click);
					// 
					// ButtonDivide
					// 
					this.ButtonDivide.Location = new System.Drawing.Point(520, 367);
					this.ButtonDivide.Name = "ButtonDivide";
					this.ButtonDivide.Size = new System.Drawing.Size(120, 23);
					this.ButtonDivide.Text = "Divide speed";
					this.ButtonDivide.UseVisualStyleBackColor = true;
					this.ButtonDivide.Click += new System.EventHandler(this.ButtonDivide_Click);
					// 
					// ListObjectsForm
					// 
					this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.ClientSize = new System.Drawing.Size(784, 474);
					this.Controls.Add(this.ButtonDivide);
					this.Controls.Add(this.ButtonMultiply);
					this.Controls.Add(this.nudFactor);
					this.Controls.Add(this.label3);
					this.Controls.Add(this.ButtonFullReverse);
					this.Controls.Add(this.ButtonReverse);
					this.Controls.Add(this.ButtonTargetOffset);
					this.Controls.Add(this.ButtonStartOffset);
					this.Controls.Add(this.ButtonFullOffset);
					this.Controls.Add(this.nudY);
					this.Controls.Add(this.label2);
					this.Controls.Add(this.nudX);
					this.Controls.Add(this.label1);
					this.Controls.Add(this.lDetails);
					this.Controls.Add(this.lbObjects);
					this.Name = "ListObjectsForm";
					this.Text = "Objects";
					this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ListObjectsForm_FormClosed);
					((System.ComponentModel.ISupportInitialize)(this.nudX)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.nudY)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.nudFactor)).EndInit();
					this.ResumeLayout(false);
					this.PerformLayout();
				}
				#endregion
				private System.Windows.Forms.ListBox lbObjects;
				private System.Windows.Forms.Label lDetails;
				private System.Windows.Forms.Label label1;
				private System.Windows.Forms.NumericUpDown nudX;
				private System.Windows.Forms.Label label2;
				private System.Windows.Forms.NumericUpDown nudY;
				private System.Windows.Forms.Button ButtonFullOffset;
				private System.Windows.Forms.Button ButtonStartOffset;
				private System.Windows.Forms.Button ButtonTargetOffset;
				private System.Windows.Forms.Button ButtonReverse;
				private System.Windows.Forms.Button ButtonFullReverse;
				private System.Windows.Forms.Label label3;
				private System.Windows.Forms.NumericUpDown nudFactor;
				private System.Windows.Forms.Button ButtonMultiply;
				private System.Windows.Forms.Button ButtonDivide;
	}
}
