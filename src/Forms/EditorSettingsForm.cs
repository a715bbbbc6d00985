/*
 * Loads an EditorConfig into the dialog's controls and, on Accept, writes the edited values back
 * into that same object. The constructor turns each enum or offset value into a combo box index,
 * and ButtonAccept_Click turns the indices back, so both mappings must follow the Items order set
 * in the designer. Accept sets DialogResult to OK, Cancel sets it to Cancel without touching the
 * config, and the caller reads aEditorConfig afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using X_Edit.EditorHelper;
namespace X_Edit.Forms
{
	public partial class EditorSettingsForm : Form
	{
		/*Methods*/

		private EditorConfig editorConfig;
		public EditorSettingsForm(EditorConfig pEditorConfig)
		{
			InitializeComponent();
			// The config is kept by reference, so Accept edits the caller's object directly.
			aEditorConfig = pEditorConfig;

			// A value that matches no case leaves i as the previous switch set it. For example,
			// aOffsetX of 3 after time GIVEN (i = 3) selects index 3, which shows "8".
			int i = 0;
			switch (aEditorConfig.aBlockSetter)
			{
				case BlockSetter.ANVANCED:
					i = 0;
					break;
				case BlockSetter.CONNECTED:
					i = 1;
					break;
			}
			// Index 0 is "ADVANCED" and index 1 is "CONNECTED", in the designer's Items order.
			cbBlockConnection.SelectedIndex = i;

			switch (aEditorConfig.aObjectMovingTime)
			{
				case ObjectMovingTime.LONGEST:
					i = 0;
					break;
				case ObjectMovingTime.SHORTEST:
					i = 1;
					break;
				case ObjectMovingTime.PYTHAGORAS:
					i = 2;
					break;
				case ObjectMovingTime.GIVEN:
					i = 3;
					break;
			}
			cbTimeCalculation.SelectedIndex = i;

			// Index n shows 2 to the power n, so 1 maps to 0 and 64 maps to 6.
			switch (aEditorConfig.aOffsetX)
			{
				case 1:		i = 0;	break;
				case 2:		i = 1;	break;
				case 4:		i = 2;	break;
				case 8:		i = 3;	break;
				case 16:	i = 4;	break;
				case 32:	i = 5;	break;
				case 64:	i = 6;	break;
			}
			cbOffsetX.SelectedIndex = i;

			switch (aEditorConfig.aOffsetY)
			{
				case 1:		i = 0;	break;
				case 2:		i = 1;	break;
				case 4:		i = 2;	break;
				case 8:		i = 3;	break;
				case 16:	i = 4;	break;
				case 32:	i = 5;	break;
				case 64:	i = 6;	break;
			}
			cbOffsetY.SelectedIndex = i;

			// NumericUpDown throws ArgumentOutOfRangeException for values outside 0..65535, its
			// Minimum and Maximum.
			tbMoveTime1.Value = aEditorConfig.aMoveTime1;
			tbMoveTime2.Value = aEditorConfig.aMoveTime2;
			tbWaitTime1.Value = aEditorConfig.aWaitTime1;
			tbWaitTime2.Value = aEditorConfig.aWaitTime2;
		}
		private void ButtonAccept_Click(object sender, EventArgs e)
		{
			// A SelectedIndex of -1, meaning nothing is selected, matches no case and keeps the
			// old setting.
			switch (cbBlockConnection.SelectedIndex)
			{
				case 0:
					aEditorConfig.aBlockSetter = BlockSetter.ANVANCED;
					break;
				case 1:
					aEditorConfig.aBlockSetter = BlockSetter.CONNECTED;
					break;
			}
			switch (cbTimeCalculation.SelectedIndex)
			{
				case 0:
					aEditorConfig.aObjectMovingTime = ObjectMovingTime.LONGEST;
					break;
				case 1:
					aEditorConfig.aObjectMovingTime = ObjectMovingTime.SHORTEST;
					break;
				case 2:
					aEditorConfig.aObjectMovingTime = ObjectMovingTime.PYTHAGORAS;
					break;
				case 3:
					aEditorConfig.aObjectMovingTime = ObjectMovingTime.GIVEN;
					break;
			}
			switch (cbOffsetX.SelectedIndex)
			{
				case 0:
					aEditorConfig.aOffsetX = 1;
					break;
				case 1:
					aEditorConfig.aOffsetX = 2;
					break;
				case 2:
					aEditorConfig.aOffsetX = 4;
					break;
				case 3:
					aEditorConfig.aOffsetX = 8;
					break;
				case 4:
					aEditorConfig.aOffsetX = 16;
					break;
				case 5:
					aEditorConfig.aOffsetX = 32;
					break;
				case 6:
					aEditorConfig.aOffsetX = 64;
					break;
			}
			switch (cbOffsetY.SelectedIndex)
			{
				case 0:
					aEditorConfig.aOffsetY = 1;
					break;
				case 1:
					aEditorConfig.aOffsetY = 2;
					break;
				case 2:
					aEditorConfig.aOffsetY = 4;
					break;
				case 3:
					aEditorConfig.aOffsetY = 8;
					break;
				case 4:
					aEditorConfig.aOffsetY = 16;
					break;
				case 5:
					aEditorConfig.aOffsetY = 32;
					break;
				case 6:
					aEditorConfig.aOffsetY = 64;
					break;
			}
			// Decimal values from 0 to 65535 always fit in UInt32.
			aEditorConfig.aMoveTime1 = Convert.ToUInt32(tbMoveTime1.Value);
			aEditorConfig.aMoveTime2 = Convert.ToUInt32(tbMoveTime2.Value);
			aEditorConfig.aWaitTime1 = Convert.ToUInt32(tbWaitTime1.Value);
			aEditorConfig.aWaitTime2 = Convert.ToUInt32(tbWaitTime2.Value);

			// Setting DialogResult closes a modal form, and ShowDialog returns this value.
			DialogResult = DialogResult.OK;
		}
		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		private void tipsButton_Click(object sender, EventArgs e)
		{
			// Shows reference move and wait times per item, as a guide for the four time fields.
			MessageBox.Show("Item \t\tMove time\tWait Time\n" +
				"Slow Lift\t\t20\t\t20\n" +
				"Normal Lift\t10\t\t10\n" +
				"Fast List\t\t6\t\t3\n" +
				"Fast-Slow Lift\t5-22\t\t2\n" +
				"Belt-Lift\t\t10\t\t10\n" +
				"Dozer\t\t30\t\t20\n" +
				"Shark\t\t15\t\t47\n" +
				"Bird\t\t8\t\t8\n" +
				"Wasp\t\t6\t\t4\n" +
				"Slime-Monster\t20\t\t200\n" +
				"Mobile Bomb\t10\t\t0\n" +
				"Pilot-Enemy\t8\t\t25\n" +
				"Tank-Enemy\t10\t\t23", "Tips");
		}
		
		/*Properties*/
		public EditorConfig aEditorConfig
		{
			get	{ return editorConfig;}
			set	{ editorConfig = value;}
		}
	}
}
