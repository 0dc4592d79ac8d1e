/*
 * Holds a record of progress and settings as public fields, writes it as one tab-separated line
 * and reads it back. zbc7o9x4 emits the seed, the version and every field in fixed order, ending
 * with a checksum. ny31p044 splits the line, reads fields in the same order (later ones only when
 * the stored version wrote them) and compares the checksum. a7wk9obm wraps that parse, catches any
 * exception, patches fields for older versions and returns true only when the checksum matches and
 * IsValid passes. Fields read before a failure keep their new values; q7foxt77 resets everything
 * to defaults.
 */
using System;

namespace ValleRa
{
	public class cfg6jc2m
	{	
		/// <summary>
		/// Written by zbc7o9x4, and the highest version IsValid accepts.
		/// </summary>
		private const int CurrentVersion = 12;
	
		/// <summary>
		/// A version-12 line has 34 fields: seed, version, 31 data fields and checksum.
		/// </summary>
		private const int MaxFieldCount = 34;

		private const int ChecksumSeed = 4267;

		/// <summary>
		/// A version-1 line has 21 fields: seed, version, 18 data fields and checksum.
		/// </summary>
		private const int MinFieldCount = 21;

		private const char Separator = '\t';

		public int xb2mg3yp;
		
		public string oo1t7t6p;
		
		public string ttm295ix;
		
		public string c46b1dl5;
		
		public int b7i9l2r7;
		
		public int playerLevel;
		
		public int j82om0zd;
		
		public string anj05s6o;
		
		public int r1q73t6d;
		
		public int tvm02qdl;
		
		public bool isPremium;
		
		public double kj0f07bc;
		
		public int r211ky64;
		
		public int oq42s16g;
		
		public int n2pk1762;
		
		public int a5w880x7;
		
		public int quk6jzny;
		
		public int ii83q1ab;
		
		public int iy5tz449;

		public string k59n5sf5;

		public bool rrea6ehz;

		public bool tah97cx8;

		public bool j7t8300a;

		public int c23hrjex;

		public int v103q12a;

		public int t5p8p596;

		public int f0jft3th;

		public bool vm7fzja7;

		public bool zw61t7j8;

		public int r1f2fj7d;

		public bool g6th88o0;

		public int f1mv3w0d;

		public cfg6jc2m()
		{
			this.q7foxt77();
		}

		public void q7foxt77()
		{
			this.xb2mg3yp = CurrentVersion;
			this.oo1t7t6p = string.Empty;
			this.ttm295ix = string.Empty;
			this.c46b1dl5 = string.Empty;
			this.b7i9l2r7 = 0;
			this.playerLevel = 0;
			this.j82om0zd = 0;
			this.anj05s6o = "Europe1";
			// 1945 is the lowest value IsValid accepts.
			this.r1q73t6d = 1945;
			this.tvm02qdl = 0;
			this.isPremium = false;
			this.kj0f07bc = 0.0;
			this.r211ky64 = 0;
			this.oq42s16g = 0;
			this.n2pk1762 = 0;
			this.a5w880x7 = 0;
			this.quk6jzny = 0;
			this.ii83q1ab = 0;
			this.iy5tz449 = 0;
			// Null is concatenated by zbc7o9x4 as an empty field.
			this.k59n5sf5 = null;
			this.rrea6ehz = false;
			this.tah97cx8 = false;
			this.j7t8300a = false;
			this.c23hrjex = 0;
			// Defaults to the current day count from an9vc61p.
			this.v103q12a = this.an9vc61p();
			this.t5p8p596 = 0;
			this.f0jft3th = 0;
			this.vm7fzja7 = false;
			this.zw61t7j8 = false;
			this.r1f2fj7d = 0;
			this.g6th88o0 = false;
			this.f1mv3w0d = 0;
		}

		public string zbc7o9x4()
		{
			int _nprefix = ChecksumSeed;
			int _ncheck = this.ComputeChecksum(_nprefix);

			// The v103q12a slot is filled from a fresh an9vc61p() call rather than the field.
			// Booleans are written as True/False, which Convert.ToBoolean reads back.
			return _nprefix.ToString() + '\t' + CurrentVersion.ToString() + '\t' + this.oo1t7t6p + '\t' + this.ttm295ix + '\t' + this.c46b1dl5 + '\t' + this.b7i9l2r7.ToString() + '\t' + this.playerLevel.ToString() + '\t' + this.j82om0zd.ToString() + '\t' + this.anj05s6o + '\t' + this.r1q73t6d.ToString() + '\t' + this.tvm02qdl.ToString() + '\t' + this.isPremium.ToString() + '\t' + this.kj0f07bc.ToString("0.000") + '\t' + this.r211ky64.ToString() + '\t' + this.oq42s16g.ToString() + '\t' + this.n2pk1762.ToString() + '\t' + this.a5w880x7.ToString() + '\t' + this.quk6jzny.ToString() + '\t' + this.ii83q1ab.ToString() + '\t' + this.iy5tz449.ToString() + '\t' + this.k59n5sf5 + '\t' + this.rrea6ehz.ToString() + '\t' + this.tah97cx8.ToString() + '\t' + this.j7t8300a.ToString() + '\t' + this.c23hrjex.ToString() + '\t' + this.an9vc61p().ToString() + '\t' + this.t5p8p596.ToString() + '\t' + this.f0jft3th.ToString() + '\t' + this.vm7fzja7.ToString() + '\t' + this.zw61t7j8.ToString() + '\t' + this.r1f2fj7d.ToString() + '\t' + this.g6th88o0.ToString() + '\t' + this.f1mv3w0d.ToString() + '\t' + _ncheck.ToString();
		}

		public bool ny31p044(string text)
		{
			string[] _nvalues = text.Split(new char[] { '\t' });
			if (_nvalues.Length >= MinFieldCount && _nvalues.Length <= MaxFieldCount)
			{
				int _nindex = 0;
				// This stored prefix, not ChecksumSeed, seeds the recomputed checksum.
				int _nprefix = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.xb2mg3yp = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.oo1t7t6p = _nvalues[_nindex++];
				this.ttm295ix = _nvalues[_nindex++];
				this.c46b1dl5 = _nvalues[_nindex++];
				this.b7i9l2r7 = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.playerLevel = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.j82om0zd = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.anj05s6o = _nvalues[_nindex++];
				this.r1q73t6d = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.tvm02qdl = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.isPremium = System.Convert.ToBoolean(_nvalues[_nindex++]);
				this.kj0f07bc = System.Convert.ToDouble(_nvalues[_nindex++]);
				this.r211ky64 = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.oq42s16g = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.n2pk1762 = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.a5w880x7 = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.quk6jzny = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.ii83q1ab = System.Convert.ToInt32(_nvalues[_nindex++]);
				this.iy5tz449 = System.Convert.ToInt32(_nvalues[_nindex++]);
				// Each block consumes fields only for versions that wrote them, keeping the index
				// aligned; versions 10 and 11 add none, and a line shorter than its version needs
				// throws out of range.
				if (this.xb2mg3yp >= 2)
				{
					this.k59n5sf5 = _nvalues[_nindex++];
				}
				if (this.xb2mg3yp >= 3)
				{
					this.rrea6ehz = System.Convert.ToBoolean(_nvalues[_nindex++]);
				}
				if (this.xb2mg3yp >= 4)
				{
					this.tah97cx8 = System.Convert.ToBoolean(_nvalues[_nindex++]);
				}
				if (this.xb2mg3yp >= 5)
				{
					this.j7t8300a = System.Convert.ToBoolean(_nvalues[_nindex++]);
					this.c23hrjex = System.Convert.ToInt32(_nvalues[_nindex++]);
				}
				if (this.xb2mg3yp >= 6)
				{
					this.v103q12a = System.Convert.ToInt32(_nvalues[_nindex++]);
				}
				if (this.xb2mg3yp >= 7)
				{
					this.t5p8p596 = System.Convert.ToInt32(_nvalues[_nindex++]);
					this.f0jft3th = System.Convert.ToInt32(_nvalues[_nindex++]);
				}
				if (this.xb2mg3yp >= 8)
				{
					this.vm7fzja7 = System.Convert.ToBoolean(_nvalues[_nindex++]);
				}
				if (this.xb2mg3yp >= 9)
				{
					this.zw61t7j8 = System.Convert.ToBoolean(_nvalues[_nindex++]);
					this.r1f2fj7d = System.Convert.ToInt32(_nvalues[_nindex++]);
					this.g6th88o0 = System.Convert.ToBoolean(_nvalues[_nindex++]);
				}
				if (this.xb2mg3yp >= CurrentVersion)
				{
					this.f1mv3w0d = System.Convert.ToInt32(_nvalues[_nindex++]);
				}

				int _ncheckIn = System.Convert.ToInt32(_nvalues[_nindex++]);
				// The checksum is recomputed from the fields just parsed, before a7wk9obm makes
				// any adjustment.
				int _ncheckCalc = this.ComputeChecksum(_nprefix);
				return _ncheckIn == _ncheckCalc;
			}
			return false;
		}

		public bool a7wk9obm(string text)
		{
			bool _nresult = false;
			if (!string.IsNullOrEmpty(text))
			{
				// Conversion and index errors from a malformed line are caught below, leaving the
				// result false.
				try
				{
					if (this.ny31p044(text))
					{
						// Runs after the checksum check; e.g. a version-9 line with iy5tz449 4 and
						// j82om0zd 1 ends with iy5tz449 5 and quk6jzny 4.
						if (this.xb2mg3yp <= 9)
						{
							this.iy5tz449++;
						}
						if (this.xb2mg3yp <= 10)
						{
							this.quk6jzny = this.iy5tz449 - this.j82om0zd;
						}
						if (this.IsValid())
						{
							_nresult = true;
						}
					}
				}
				catch
				{
				}
			}
			return _nresult;
		}

		public int an9vc61p()
		{
			// Whole days from this fixed epoch to now in UTC, recomputed on every call.
			DateTime _nepoch = new DateTime(2013, 6, 6);
			return DateTime.UtcNow.Subtract(_nepoch).Days;
		}

		private bool IsValid()
		{
			// Requires version 1..12, r1q73t6d 1945..2020 and the listed counters non-negative;
			// other fields are not checked.
			if (this.xb2mg3yp <= 0 || this.xb2mg3yp > CurrentVersion || this.r1q73t6d < 1945 || this.r1q73t6d > 2020 || this.tvm02qdl < 0 || this.b7i9l2r7 < 0 || this.playerLevel < 0 || this.j82om0zd < 0 || this.r211ky64 < 0 || this.oq42s16g < 0 || this.n2pk1762 < 0 || this.a5w880x7 < 0 || this.iy5tz449 < 0)
			{
				return false;
			}
			return true;
		}

		private int ComputeChecksum(int seed)
		{
			// Sums the seed, four string lengths, several ints and isPremium as 0 or 1; kj0f07bc,
			// r211ky64..a5w880x7 and all fields added after version 1 do not count. Defaults give
			// 4267 + 7 + 1945 = 6219.
			return seed + this.oo1t7t6p.Length + this.ttm295ix.Length + this.c46b1dl5.Length + this.b7i9l2r7 + this.playerLevel + this.j82om0zd + this.anj05s6o.Length + this.r1q73t6d + this.tvm02qdl + System.Convert.ToInt32(this.isPremium) + this.quk6jzny + this.ii83q1ab + this.iy5tz449;
		}
	}
}
