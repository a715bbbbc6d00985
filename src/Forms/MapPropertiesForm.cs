using System;
using System.Windows.Forms;
namespace X_Edit.Forms
{
	/// <summary>
	/// Dialog for the level's name, background, music and dimension. The caller reads the values
	/// back only when DialogResult is OK.
	/// </summary>
	public partial class MapPropertiesForm : Form
	{
		public string mapName;
		public uint background;
		public uint music;
		public int dimension;

		public MapPropertiesForm(string pName, uint pBackground, uint pMusic, int pDimension)
		{
			InitializeComponent();
			tbName.Text = pName;
			nudBackground.Value = pBackground;
			nudMusic.Value = pMusic;
			// The items are the dimension codes 1 to 4 in order.
			cbDimension.SelectedIndex = pDimension - 1;
		}
		private void ButtonAccept_Click(object sender, EventArgs e)
		{
			mapName = tbName.Text;
			background = Convert.ToUInt32(nudBackground.Value);
			music = Convert.ToUInt32(nudMusic.Value);
			dimension = cbDimension.SelectedIndex + 1;
			DialogResult = DialogResult.OK;
		}
		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
