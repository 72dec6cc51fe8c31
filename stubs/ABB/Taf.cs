// Stand-in for the pendant's framework (TAF), which can't be had here: the interfaces through which
// it drives a view (ABB.Robotics.Tps.Taf) and a view's wrapper (ABB.Robotics.Taf.Base), and the
// base class of that wrapper (ABB.Robotics.Tps.SDK.Base.SDKViewWrapper).
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ABB.Robotics.Taf.Base;
using ABB.Robotics.Tps.Taf;

namespace ABB.Robotics.Tps.Taf {
	public interface ITpsViewSetup {
		bool Install(object sender, object data);
		void Uninstall();
	}

	public interface ITpsViewActivation {
		void Activate();
		void Deactivate();
	}
}

namespace ABB.Robotics.Taf.Base {
	public interface ITacSetup {
		bool Install(object tafSite, object initData);
		void Uninstall();
	}

	public interface ITacActivation {
		void Activate();
		void Deactivate();
	}

	public interface ITacContext {
		void InitNewContext(object o);
	}
}

namespace ABB.Robotics.Tps.SDK.Base {
	/// <summary>Loads a view from its assembly and hands the framework's calls on to it.</summary>
	public class SDKViewWrapper : ITacSetup, ITacActivation, ITacContext {
		private readonly string assemblyFile;
		private readonly string typeName;
		private Control view;

		protected SDKViewWrapper(string assemblyFile, string typeName) {
			this.assemblyFile = assemblyFile;
			this.typeName = typeName;
		}

		public bool Install(object tafSite, object initData) {
			Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyFile));
			view = (Control)Activator.CreateInstance(assembly.GetType(typeName, true));
			view.Hide();
			Control site = tafSite as Control;
			if (site != null)
				site.Controls.Add(view);
			return ((ITpsViewSetup)view).Install(tafSite, initData);
		}

		public void Uninstall() {
			((ITpsViewSetup)view).Uninstall();
			view.Dispose();
			view = null;
		}

		public void Activate() {
			view.Show();
			((ITpsViewActivation)view).Activate();
		}

		public void Deactivate() {
			view.Hide();
			((ITpsViewActivation)view).Deactivate();
		}

		/// <summary>The view implements no context interface, so nothing is handed on.</summary>
		public void InitNewContext(object o) {
		}
	}
}
