/*
 * Drives the view through its wrapper on a Form site, as the pendant's framework would, and checks
 * the wrapper's lifecycle, the copy of Data.txt and the filled tables, solving a typed state, the
 * path from the right arm's RAPID input to both arms' output, and the messages for bad states.
 * Tests share state across the process: RubikSolve.tables, the RAPID values keyed by task, module
 * and name, and the files in HOME and Local, so they run one at a time. Apply is the test's own
 * cube model, independent of RubikSolve, used to check that the moves shown really solve a state.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ABB.Robotics.Controllers;
using ABB.Robotics.Controllers.RapidDomain;
using RubikSolverSample;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The view as the pendant's framework joins it: through its wrapper, on a site.</summary>
public class ViewTests : IDisposable {
	const string Solved = "UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR";
	readonly Form site = new Form();
	readonly ABB.Robotics.SDK.Views.TpsViewRubikCube wrapper = new ABB.Robotics.SDK.Views.TpsViewRubikCube();
	/// <summary>
	/// Dispose uninstalls only while this holds, since the wrapper's Uninstall dereferences its
	/// view, which is null before Install and after Uninstall.
	/// </summary>
	bool installed;

	Control Open() {
		wrapper.Install(site, null);
		installed = true;
		site.Show();
		wrapper.Activate();
		// The wrapper adds the view to the site because the site is a Control, so the site's only
		// child is the view.
		return site.Controls[0];
	}

	public void Dispose() {
		if (installed)
			wrapper.Uninstall();
		// Boxes left open would still match MessageBoxes in later tests.
		foreach (Form box in MessageBoxes().ToArray())
			box.Close();
		site.Dispose();
	}

	[Fact]
	public void TheWrapperPutsTheViewIntoItsSiteAndDrivesIt() {
		wrapper.Install(site, null);
		installed = true;
		Control view = Assert.Single(site.Controls.Cast<Control>());
		Assert.Equal("TpsViewRubikCube.TpsViewRubikCube", view.GetType().FullName);
		site.Show();
		wrapper.Activate();
		Assert.True(view.Visible);
		wrapper.Deactivate();
		Assert.False(view.Visible);
		wrapper.Uninstall();
		installed = false;
		Assert.True(view.IsDisposed);
	}

	[Fact]
	public void OpeningTheViewCopiesDataTxtOverAnOldCopyAndFillsTheTables() {
		ABB.Robotics.Controllers.FileSystemDomain.FileSystem files = new Controller().FileSystem;
		string local = Path.Combine(files.LocalDirectory, "Data.txt");
		// The stale local copy proves the view overwrote it: GetFile without overwrite would throw
		// on an existing file.
		File.WriteAllText(local, "an earlier run's copy");
		// Emptied first so the lengths checked below must come from opening the view.
		RubikSolve.tables = new char[8][];
		Open();
		Assert.Equal(File.ReadAllBytes(Path.Combine(files.RemoteDirectory, "Data.txt")), File.ReadAllBytes(local));
		Assert.Equal(RubikSolve.tablesize, RubikSolve.tables.Select(t => t.Length));
		// Table 7's coordinate is 0 at its goal, and an entry is distance plus one, so 0 moves
		// gives 1.
		Assert.Equal(1, RubikSolve.tables[7][0]);
	}

	[Fact]
	public void WithoutDataTxtTheViewOpensAndShowsTheError() {
		string home = Path.Combine(new Controller().FileSystem.RemoteDirectory, "Data.txt");
		File.Move(home, home + ".away");
		try {
			Assert.True(Open().Visible);
		} finally {
			// Restored even on failure, since every other test needs Data.txt in HOME.
			File.Move(home + ".away", home);
		}
		Assert.Contains(MessageBoxes(), box => box.Controls[0].Text.Contains("Data.txt"));
	}

	[Fact]
	public void SolveShowsMovesThatSolveTheTypedState() {
		Control view = Open();
		Control state = view.Controls["textBox1"], moves = view.Controls["textBox2"];
		foreach (string scrambled in new[] { state.Text, Apply(Solved, "R U F' L2 D B' R' U2 F D' L B2") }) {
			state.Text = scrambled;
			((Button)view.Controls["button1"]).PerformClick();
			Assert.NotEqual("", moves.Text);
			Assert.Equal(Solved, Apply(scrambled, moves.Text));
		}
	}

	[Fact]
	public void TheRobotsStateIsSolvedIntoBothArms() {
		Control moves = Open().Controls["textBox2"];
		// Both flags start TRUE; the wait below ends when the left arm's flag turns FALSE.
		SetFlags(true);
		string scrambled = Apply(Solved, "F R' D2 B U' L F2");
		// The stub raises ValueChanged on a thread-pool thread, so the result appears only while
		// Until pumps messages.
		Datum("R", "RubikSolvingInput").Value = new ABB.Robotics.Controllers.RapidDomain.String(scrambled);
		Until(() => Datum("L", "RubikSolvingFlag").Value.ToString() == "FALSE");
		Assert.Equal("FALSE", Datum("R", "RubikSolvingFlag").Value.ToString());
		string[] words = moves.Text.Split(' ');
		Assert.Equal(Solved, Apply(scrambled, moves.Text));
		Assert.Equal(words, Items("R", words.Length));
		Assert.Equal(words, Items("L", words.Length));

		// An empty state is shown and goes no further.
		SetFlags(true);
		Datum("R", "RubikSolvingInput").Value = new ABB.Robotics.Controllers.RapidDomain.String("");
		Until(() => moves.Text == "Null ValueTRUE");
		Assert.Equal("TRUE", Datum("R", "RubikSolvingFlag").Value.ToString());
		Assert.Equal("TRUE", Datum("L", "RubikSolvingFlag").Value.ToString());
		// The left arm still holds the earlier words, so the empty state wrote no output.
		Assert.Equal(words, Items("L", words.Length));
	}

	[Fact]
	public void AStateThatCantBeSolvedReachesNoRobot() {
		Open();
		// GetResult reads FRU at position UFR as UFR rotated by one, so its twist is 1 and the
		// corner twists sum to 1, not a multiple of 3.
		string twisted = Solved.Replace("UFR", "FRU");
		Assert.Throws<ArgumentException>(() => RubikSolve.GetResult(twisted));
		SetFlags(true);
		Datum("R", "RubikSolvingInput").Value = new ABB.Robotics.Controllers.RapidDomain.String(twisted);
		Until(() => MessageBoxes().Any(box => box.Controls[0].Text.Contains("twisted")));
		Assert.Equal("TRUE", Datum("R", "RubikSolvingFlag").Value.ToString());
		Assert.Equal("TRUE", Datum("L", "RubikSolvingFlag").Value.ToString());
	}

	[Theory]
	[InlineData("UF ", "", "20 pieces")]
	[InlineData("UF ", "UX ", "Unknown piece")]
	[InlineData("UR ", "UF ", "twice")]
	[InlineData("UF ", "FU ", "flipped")]
	[InlineData("UF UR", "UR UF", "swapped")]
	public void GetResultSaysWhatIsWrongWithAState(string piece, string wrong, string message) {
		Open();
		// Open loads the tables that GetResult reads; a solved state needs no moves in any phase.
		Assert.Equal("", RubikSolve.GetResult(Solved));
		Assert.Contains(message, Assert.Throws<ArgumentException>(() => RubikSolve.GetResult(Solved.Replace(piece, wrong))).Message);
	}

	static RapidData Datum(string arm, string name) {
		// A new RapidData per call is enough, as the stub shares values by key across all
		// Controllers.
		return new Controller().Rapid.GetRapidData("T_ROB_" + arm, "MainModule_" + arm, name);
	}

	static void SetFlags(bool value) {
		Bool flag = new Bool();
		flag.FillFromBool(value);
		Datum("R", "RubikSolvingFlag").Value = flag;
		Datum("L", "RubikSolvingFlag").Value = flag;
	}

	static string[] Items(string arm, int count) {
		RapidData output = Datum(arm, "RubikSolvingOutput");
		// Items are 1-based, as in RAPID.
		return Enumerable.Range(1, count).Select(i => (string)(ABB.Robotics.Controllers.RapidDomain.String)output.ReadItem(i)).ToArray();
	}

	static Form[] MessageBoxes() {
		return Application.OpenForms.Cast<Form>().Where(f => f.Text == "GTPUMessageBox").ToArray();
	}

	/// <summary>Lets the view's thread handle what the controller tells it until done holds.</summary>
	static void Until(Func<bool> done) {
		DateTime end = DateTime.Now.AddSeconds(30);
		while (!done()) {
			Assert.True(DateTime.Now < end, "timed out");
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	/// <summary>The test's own cube: a turn of a face takes each sticker on its layer to the position
	/// and face that the face's cycle gives (a clockwise U takes F to L, L to B, B to R, R to F).</summary>
	static string Apply(string state, string moves) {
		string[] names = Solved.Split(' '), words = state.Split(' ');
		// Each string is a face, then the four faces around it in the order its clockwise turn
		// carries them.
		string[] cycles = { "UFLBR", "DFRBL", "FURDL", "BULDR", "RUBDF", "LUFDB" };
		foreach (string move in moves.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) {
			string cycle = cycles.First(c => c[0] == move[0]).Substring(1);
			// No suffix gives one quarter turn, 2 gives two, any other (') gives three.
			for (int turn = 0; turn < (move.Length == 1 ? 1 : move[1] == '2' ? 2 : 3); turn++) {
				// Reads come from the state before this quarter turn and writes go to the copy.
				string[] next = (string[])words.Clone();
				for (int i = 0; i < 20; i++) {
					if (names[i].IndexOf(move[0]) < 0)
						continue;
					// For a U turn, UF becomes UL and UFR becomes ULF; the turned face's own
					// letter stays.
					string to = new string(names[i].Select(f => cycle.IndexOf(f) < 0 ? f : cycle[(cycle.IndexOf(f) + 1) % 4]).ToArray());
					// The target position has the same letters in any order, as ULF for ULF or UFR
					// for FRU.
					int j = Array.FindIndex(names, n => n.Length == to.Length && to.All(n.Contains));
					char[] word = next[j].ToCharArray();
					for (int k = 0; k < to.Length; k++)
						word[names[j].IndexOf(to[k])] = words[i][k];
					next[j] = new string(word);
				}
				words = next;
			}
		}
		return string.Join(" ", words);
	}
}
