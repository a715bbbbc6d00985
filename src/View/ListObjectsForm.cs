using System;
using System.Collections.Generic;
using System.Windows.Forms;
using X_Edit.Map;
namespace X_Edit.View
{
	/// <summary>
	/// Lists the level's objects, shows the selected one's details and applies the object edits of
	/// LevelObjekt to it. The editor stays frozen until the window is closed.
	/// </summary>
	public partial class ListObjectsForm : Form
	{
		// The objects behind the list lines, in the same order.
		private List<LevelObjekt> shownObjects = new List<LevelObjekt>();

		public ListObjectsForm(LevelObjekt[] pObjects)
		{
			InitializeComponent();
			foreach (LevelObjekt aObject in pObjects)
			{
				if (aObject.exists())
				{
					shownObjects.Add(aObject);
					lbObjects.Items.Add(aObject.getAllForList());
				}
			}
		}

		private LevelObjekt selected
		{
			get { return lbObjects.SelectedIndex < 0 ? null : shownObjects[lbObjects.SelectedIndex]; }
		}

		private void lbObjects_SelectedIndexChanged(object sender, EventArgs e)
		{
			lDetails.Text = selected == null ? "" : selected.getAll2Edit();
		}

		/// <summary>
		/// Runs an edit on the selected object, then shows its new line and text.
		/// </summary>
		private void edit(Action<LevelObjekt> pEdit)
		{
			if (selected == null)
			{
				return;
			}
			pEdit(selected);
			lbObjects.Items[lbObjects.SelectedIndex] = selected.getAllForList();
			lDetails.Text = selected.getAll2Edit();
		}

		private void ButtonReverse_Click(object sender, EventArgs e)
		{
			edit(o => o.reverse());
		}
		private void ButtonFullReverse_Click(object sender, EventArgs e)
		{
			edit(o => o.fullreverse());
		}
		private void ButtonFullOffset_Click(object sender, EventArgs e)
		{
			edit(o => o.fulloffset((int)nudX.Value, (int)nudY.Value));
		}
		private void ButtonStartOffset_Click(object sender, EventArgs e)
		{
			edit(o => o.startoffset((int)nudX.Value, (int)nudY.Value));
		}
		private void ButtonTargetOffset_Click(object sender, EventArgs e)
		{
			edit(o => o.targetoffset((int)nudX.Value, (int)nudY.Value));
		}
		private void ButtonMultiply_Click(object sender, EventArgs e)
		{
			edit(o => o.multiplyspeed((uint)nudFactor.Value));
		}
		private void ButtonDivide_Click(object sender, EventArgs e)
		{
			edit(o => o.dividespeed((uint)nudFactor.Value));
		}
		private void ListObjectsForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Game1 froze the editor when it opened this window.
			Game1.state = State.PLAY;
		}
	}
}
