// Stand-in for the robot controller and the SDK's access to it (ABB.Robotics.Controllers), which
// can't be had here. Every Controller in the process reaches the same controller: its HOME is the
// folder HOME beside the running program, and its RAPID data live in this process, so that the view
// and the robot side (a test, or code playing the robot program) see the same data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ABB.Robotics.Controllers.FileSystemDomain;
using ABB.Robotics.Controllers.RapidDomain;

namespace ABB.Robotics.Controllers {
	public class Controller : IDisposable {
		public FileSystem FileSystem { get; } = new FileSystem();
		public Rapid Rapid { get; } = new Rapid();

		public void Dispose() {
		}
	}
}

namespace ABB.Robotics.Controllers.FileSystemDomain {
	public class FileSystem {
		/// <summary>The controller's HOME.</summary>
		public string RemoteDirectory => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HOME");

		/// <summary>The pendant's own folder.</summary>
		public string LocalDirectory => Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Local")).FullName;

		/// <summary>Copies a file of the controller to the pendant; an older copy is replaced only
		/// when overwrite is asked for, else the copy throws.</summary>
		public void GetFile(string remotePath, string localPath, bool overwrite = false) {
			File.Copy(remotePath, localPath, overwrite);
		}
	}
}

namespace ABB.Robotics.Controllers.RapidDomain {
	public delegate void DataValueChangedEventHandler(object sender, DataValueChangedEventArgs e);

	public class DataValueChangedEventArgs : EventArgs {
	}

	public class Rapid {
		public RapidData GetRapidData(string task, string module, string name) {
			return new RapidData(task + "/" + module + "/" + name);
		}
	}

	/// <summary>One RAPID datum: a value, or the items of an array, 1-based as in RAPID.</summary>
	public class RapidData : IDisposable {
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		private static readonly List<RapidData> all = new List<RapidData>();
		private readonly string key;

		public event DataValueChangedEventHandler ValueChanged;

		internal RapidData(string key) {
			this.key = key;
			lock (all)
				all.Add(this);
		}

		public object Value {
			get { return Read(key); }
			set { Write(key, value); }
		}

		public object ReadItem(int index) {
			return Read(key + "{" + index + "}");
		}

		public void WriteItem(object value, int index) {
			Write(key + "{" + index + "}", value);
		}

		private static object Read(string key) {
			lock (all) {
				object value;
				values.TryGetValue(key, out value);
				return value;
			}
		}

		/// <summary>Stores the value and, as the controller does, tells every RapidData of the
		/// datum on a thread other than the writer's.</summary>
		private void Write(string itemKey, object value) {
			RapidData[] watchers;
			lock (all) {
				values[itemKey] = value;
				watchers = all.FindAll(d => d.key == key).ToArray();
			}
			foreach (RapidData d in watchers)
				ThreadPool.QueueUserWorkItem(_ => d.ValueChanged?.Invoke(d, new DataValueChangedEventArgs()));
		}

		public void Dispose() {
			lock (all)
				all.Remove(this);
		}
	}

	/// <summary>A RAPID string.</summary>
	public struct String {
		private readonly string text;

		public String(string text) {
			this.text = text;
		}

		public static explicit operator string(String value) {
			return value.text;
		}
	}

	/// <summary>A RAPID bool, whose text is TRUE or FALSE as RAPID writes it.</summary>
	public struct Bool {
		private bool value;

		public void FillFromBool(bool value) {
			this.value = value;
		}

		public override string ToString() {
			return value ? "TRUE" : "FALSE";
		}
	}
}
