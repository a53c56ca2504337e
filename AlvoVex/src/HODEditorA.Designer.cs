using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace AlvoVex
{
	sealed partial class HODEditorA: System.Windows.Forms.Form
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			try
			{
				if (Disposing)
				{
					if (!(components is null))
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(Disposing);
			}
		}

		private void txtAnimationsJoints_Validated(object sender, System.EventArgs e)
		{
			ErrorProvider.SetError((TextBox)sender, "");
			var joint = m_MAD.Animations[lstAnimations.SelectedIndex].Joints[lstAnimationsJoints.SelectedIndex];
			if (object.ReferenceEquals(sender, txtAnimationsJointsTime))
			{
				joint.set_KeyframeTime(sldAnimationsTime.Value, Conversions.ToDouble(txtAnimationsJointsTime.Text));
				int lastKeyframe = joint.KeyframeCount - 1;
				for (int i = 0; i <= lastKeyframe; i++)
				{
					if (joint.get_KeyframeTime(i) == Conversions.ToDouble(txtAnimationsJointsTime.Text))
					{
						sldAnimationsTime.Focus();
						sldAnimationsTime.Value = i;
						break;
					}
				}

			}

		}
	}
}
