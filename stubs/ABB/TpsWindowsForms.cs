// Stand-in for the FlexPendant SDK's controls (ABB.Robotics.Tps.Windows.Forms), which can't be had
// here: each control is the matching System.Windows.Forms control, so that what the view's
// InitializeComponent sets shows on screen. Properties with no WinForms counterpart are kept and do
// nothing more. Only the members that the project calls.
using System;
using System.Drawing;
using WF = System.Windows.Forms;

namespace ABB.Robotics.Tps.Windows.Forms {
	public enum ContentAlignmentABB { MiddleCenter = ContentAlignment.MiddleCenter }
	public enum HorAlign { Left }
	public enum VerAlign { Top }
	public enum LineStyle { Line }

	/// <summary>The base of a pendant view.</summary>
	public class TpsForm : WF.UserControl {
	}

	public class TextBox : WF.TextBox {
		public bool CaretVisible { get; set; }
		public Color SelectionColor { get; set; }
		public bool SelectionVisible { get; set; }
	}

	public class Button : WF.Button {
		public WF.BorderStyle BorderStyle { get; set; }
		public Color SelectionColor { get; set; }
		public new ContentAlignmentABB TextAlign {
			get { return (ContentAlignmentABB)base.TextAlign; }
			set { base.TextAlign = (ContentAlignment)value; }
		}
	}

	public class TpsLabel : WF.Label {
		public bool Multiline { get; set; }
		public Color SelectionColor { get; set; }
		public string Title { get { return Text; } set { Text = value; } }
		public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
	}

	public class GroupBox : WF.GroupBox {
		public HorAlign HorizontalAlign { get; set; }
		public VerAlign VerticalAlign { get; set; }
		public LineStyle LineStyle { get; set; }
		public string Title { get { return Text; } set { Text = value; } }
	}

	/// <summary>The pendant's on-screen keyboard; the view creates one and shows it nowhere.</summary>
	public class AlphaPad : WF.Control {
		public WF.BorderStyle ControlBorderStyle { get; set; }
		public bool EnableStringSelectorMenuItem { get; set; }
		public bool FormAppearance { get; set; }
		public Icon Icon { get; set; }
		public string SelectedText { get; set; }
		public Color SelectionColor { get; set; }
	}

	/// <summary>The pendant's message box: it shows the text and doesn't block its caller.</summary>
	public static class GTPUMessageBox {
		public static void Show(WF.Control parent, EventHandler callback, string text) {
			WF.Form box = new WF.Form { Text = "GTPUMessageBox", ClientSize = new Size(400, 150) };
			box.Controls.Add(new WF.Label { Text = text, Dock = WF.DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
			if (callback != null)
				box.FormClosed += delegate { callback(box, EventArgs.Empty); };
			box.Show(parent);
		}
	}
}
