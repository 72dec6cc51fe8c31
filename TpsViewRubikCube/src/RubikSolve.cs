using System;
using System.Collections.Generic;

namespace RubikSolverSample {
	/// <summary>
	/// Solves a cube in Thistlethwaite's four phases. Each phase is an iterative-deepening search over
	/// its moves, cut by two pruning tables, tables[2 * phase] and tables[2 * phase + 1]: an entry is
	/// its coordinate's distance from the phase's goal plus one, and 0 where it can't be reached.
	/// </summary>
	public class RubikSolve {
		public static int[] tablesize = { 1, 4096, 6561, 4096, 256, 1536, 13824, 576 };
		public static char[][] tables = new char[8][];

		private static readonly string[] names = "UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR".Split(' ');
		private const string Faces = "URFDLB";
		// A sticker is numbered by its place on the solved cube: a state gives, for each place, the
		// sticker that is there now. first[i] is the first place of position i.
		private static readonly int[] first = new int[20];
		// turn[f][s]: where a clockwise quarter turn of face f takes the sticker at place s.
		private static readonly int[][] turn = new int[6][];
		// The slices and the corners' tetrads, each the positions of four pieces that stay among them
		// under half turns.
		private static readonly int[] sliceM = { 0, 2, 4, 6 }, sliceS = { 1, 3, 5, 7 }, sliceE = { 8, 9, 10, 11 };
		private static readonly int[] tetradA = { 12, 14, 17, 19 }, tetradB = { 13, 15, 16, 18 };
		// moves[t][c * 18 + m]: what move m makes of coordinate c of table t, for the coordinates that
		// its phase reaches.
		private static readonly int[][] moves = new int[8][];
		private const int Unreachable = 99;

		static RubikSolve() {
			Dictionary<int, int> place = new Dictionary<int, int>();
			for (int i = 0, s = 0; i < 20; i++) {
				first[i] = s;
				foreach (char c in names[i])
					place[Key(Center(names[i]), Axis(c))] = s++;
			}
			for (int f = 0; f < 6; f++) {
				int[] n = Axis(Faces[f]);
				turn[f] = new int[48];
				for (int i = 0; i < 20; i++) {
					int[] p = Center(names[i]);
					for (int k = 0; k < names[i].Length; k++) {
						int[] q = Axis(names[i][k]);
						turn[f][first[i] + k] = Dot(p, n) == 1 ? place[Key(Rotate(p, n), Rotate(q, n))] : first[i] + k;
					}
				}
			}
			int[] solved = new int[48];
			for (int s = 0; s < 48; s++)
				solved[s] = s;
			for (int t = 0; t < 8; t++) {
				moves[t] = new int[tablesize[t] * 18];
				bool[] reached = new bool[tablesize[t]];
				reached[Coord(solved, t)] = true;
				Queue<int[]> queue = new Queue<int[]>(new[] { solved });
				while (queue.Count > 0) {
					int[] st = queue.Dequeue();
					int from = Coord(st, t) * 18;
					for (int m = 0; m < 18; m++) {
						if (m % 3 != 1 && !Quarter(t / 2, m / 3))
							continue;
						int[] next = Turn(st, m);
						int c = moves[t][from + m] = Coord(next, t);
						if (!reached[c]) {
							reached[c] = true;
							queue.Enqueue(next);
						}
					}
				}
			}
		}

		/// <summary>
		/// Gives the moves that solve the state: 20 pieces between single spaces for the positions in
		/// the order of names, each naming the face whose colour shows on each face of its position.
		/// </summary>
		public static string GetResult(string state) {
			string[] words = state.Split(' ');
			if (words.Length != 20)
				throw new ArgumentException("The state needs 20 pieces, not " + words.Length + ".");
			int[] st = new int[48];
			bool[] seen = new bool[20];
			for (int i = 0; i < 20; i++) {
				int j = 0, r = 0;
				while (j < 20 && (names[j].Length != words[i].Length || names[j].Substring(r) + names[j].Substring(0, r) != words[i])) {
					if (++r == names[j].Length) {
						r = 0;
						j++;
					}
				}
				if (j == 20)
					throw new ArgumentException("Unknown piece " + words[i] + " at " + names[i] + ".");
				if (seen[j])
					throw new ArgumentException("The piece " + names[j] + " is there twice.");
				seen[j] = true;
				for (int k = 0; k < names[i].Length; k++)
					st[first[i] + k] = first[j] + (k + r) % names[i].Length;
			}
			int flips = 0, twists = 0, swaps = 0;
			for (int i = 0; i < 20; i++) {
				if (i < 12)
					flips += Twist(st, i);
				else
					twists += Twist(st, i);
				for (int k = i + 1; k < 20; k++)
					if (PieceAt(st, k) < PieceAt(st, i))
						swaps++;
			}
			if (flips % 2 != 0)
				throw new ArgumentException("An edge is flipped.");
			if (twists % 3 != 0)
				throw new ArgumentException("A corner is twisted.");
			if (swaps % 2 != 0)
				throw new ArgumentException("Two pieces are swapped: the permutation is odd.");

			List<int> path = new List<int>();
			for (int phase = 0; phase < 4; phase++) {
				int a = Coord(st, 2 * phase), b = Coord(st, 2 * phase + 1), start = path.Count;
				if (Estimate(phase, a, b) == Unreachable)
					throw new InvalidOperationException("The tables from Data.txt don't fit this state.");
				for (int depth = 0; !Search(phase, a, b, depth, -1, path); depth++) {
				}
				for (int i = start; i < path.Count; i++)
					st = Turn(st, path[i]);
			}
			return string.Join(" ", path.ConvertAll(m => Faces[m / 3] + new[] { "", "2", "'" }[m % 3]).ToArray());
		}

		/// <summary>Searches for at most depth moves that take the coordinates of the phase's tables to
		/// its goal, and adds them to the path. Move m turns face m / 3 by m % 3 + 1 quarters.</summary>
		private static bool Search(int phase, int a, int b, int depth, int last, List<int> path) {
			int h = Estimate(phase, a, b);
			if (h == 0)
				return true;
			if (h > depth)
				return false;
			for (int m = 0; m < 18; m++) {
				int f = m / 3;
				// A face is not turned twice in a row, and of two opposite faces the first named goes first.
				if (f == last || f + 3 == last || m % 3 != 1 && !Quarter(phase, f))
					continue;
				path.Add(m);
				if (Search(phase, moves[2 * phase][a * 18 + m], moves[2 * phase + 1][b * 18 + m], depth - 1, f, path))
					return true;
				path.RemoveAt(path.Count - 1);
			}
			return false;
		}

		/// <summary>Whether the phase turns face f by quarter turns: all faces, then U, D, R and L,
		/// then U and D, then none.</summary>
		private static bool Quarter(int phase, int f) {
			return phase == 0 || phase == 1 && f % 3 != 2 || phase == 2 && f % 3 == 0;
		}

		private static int Estimate(int phase, int a, int b) {
			int da = tables[2 * phase][a] - 1, db = tables[2 * phase + 1][b] - 1;
			return da < 0 || db < 0 ? Unreachable : Math.Max(da, db);
		}

		private static int[] Turn(int[] st, int m) {
			for (int q = 0; q <= m % 3; q++) {
				int[] next = new int[48];
				for (int s = 0; s < 48; s++)
					next[turn[m / 3][s]] = st[s];
				st = next;
			}
			return st;
		}

		/// <summary>The coordinate of the state that indexes table t; 0 at the goal of t's phase but
		/// for table 5.</summary>
		private static int Coord(int[] st, int t) {
			int c = 0;
			switch (t) {
			case 1: // which edges are flipped
				for (int i = 0; i < 12; i++)
					c |= Twist(st, i) << i;
				return c;
			case 2: // how each corner is twisted
				for (int i = 19; i >= 12; i--)
					c = c * 3 + Twist(st, i);
				return c;
			case 3: // which positions hold the E slice's edges
				for (int i = 0; i < 12; i++)
					c |= (PieceAt(st, i) >= 8 ? 1 : 0) << i;
				return c;
			case 4: // which of the U and D edges' positions hold the M slice's edges
				for (int i = 0; i < 8; i++)
					c |= (PieceAt(st, i) % 2 == 0 ? 1 : 0) << i;
				return c;
			case 5:
				// Which positions hold tetrad A's corners, and how the pairs of each tetrad that share
				// a face are matched between the tetrads: a half turn keeps both.
				for (int i = 0; i < 8; i++)
					c |= (InTetradA(PieceAt(st, 12 + i)) ? 1 : 0) << i;
				int[] match = new int[3];
				foreach (char x in "UFR")
					match[Partner(st, x, true)] = Partner(st, x, false);
				return c * 6 + match[0] * 2 + (match[1] < match[2] ? 0 : 1);
			case 6:
				return (Rank(st, sliceM) * 24 + Rank(st, sliceS)) * 24 + Rank(st, sliceE);
			case 7:
				return Rank(st, tetradA) * 24 + Rank(st, tetradB);
			}
			return 0;
		}

		/// <summary>Of the positions that hold a tetrad's corners, which of the second, third and
		/// fourth holds the corner that shares face x with the first's, or lacks it as the first does.</summary>
		private static int Partner(int[] st, char x, bool tetradA) {
			int n = 0;
			bool[] has = new bool[4];
			for (int i = 12; i < 20; i++) {
				int piece = PieceAt(st, i);
				if (InTetradA(piece) == tetradA)
					has[n++] = names[piece].IndexOf(x) >= 0;
			}
			return Array.IndexOf(has, has[0], 1) - 1;
		}

		private static bool InTetradA(int piece) {
			return Array.IndexOf(tetradA, piece) >= 0;
		}

		/// <summary>The rank of the order of the four pieces at the positions.</summary>
		private static int Rank(int[] st, int[] pos) {
			int r = 0;
			for (int i = 0; i < 4; i++) {
				int smaller = 0;
				for (int j = i + 1; j < 4; j++)
					if (PieceAt(st, pos[j]) < PieceAt(st, pos[i]))
						smaller++;
				r = r * (4 - i) + smaller;
			}
			return r;
		}

		private static int PieceAt(int[] st, int i) {
			int s = st[first[i]];
			return s < 24 ? s / 2 : 12 + (s - 24) / 3;
		}

		/// <summary>Which sticker of the piece at position i shows on the position's first face: an
		/// edge's 1 is a flip, a corner's 1 or 2 a twist.</summary>
		private static int Twist(int[] st, int i) {
			return st[first[i]] - first[PieceAt(st, i)];
		}

		private static int[] Axis(char face) {
			int f = Faces.IndexOf(face);
			int[] v = new int[3];
			v[new[] { 1, 0, 2 }[f % 3]] = f < 3 ? 1 : -1;
			return v;
		}

		private static int[] Center(string name) {
			int[] v = new int[3];
			foreach (char c in name)
				for (int j = 0; j < 3; j++)
					v[j] += Axis(c)[j];
			return v;
		}

		/// <summary>Turns v a quarter clockwise as seen facing n: n(n.v) - n x v.</summary>
		private static int[] Rotate(int[] v, int[] n) {
			int d = Dot(v, n);
			return new[] { n[0] * d - (n[1] * v[2] - n[2] * v[1]), n[1] * d - (n[2] * v[0] - n[0] * v[2]), n[2] * d - (n[0] * v[1] - n[1] * v[0]) };
		}

		private static int Dot(int[] a, int[] b) {
			return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
		}

		private static int Key(int[] center, int[] normal) {
			int k = 0;
			for (int j = 0; j < 3; j++)
				k = k * 9 + (center[j] + 1) * 3 + normal[j] + 1;
			return k;
		}
	}
}
