// Stand-in for the pendant's framework (TAF) as the host of this view: it does the framework's part
// and no more. A 640x480 window is the pendant's screen; the framework creates the view's wrapper,
// installs and activates it, and when the window closes deactivates and uninstalls it.
using System.Drawing;
using System.Windows.Forms;

namespace FlexPendant {
	static class Program {
		static void Main() {
			Form screen = new Form { Text = "FlexPendant", ClientSize = new Size(640, 480) };
			ABB.Robotics.SDK.Views.TpsViewRubikCube view = new ABB.Robotics.SDK.Views.TpsViewRubikCube();
			view.Install(screen, null);
			view.Activate();
			Application.Run(screen);
			view.Deactivate();
			view.Uninstall();
		}
	}
}
