namespace ValleRa
{
	public class n9715ymp
	{
		private int encodedValue;

		private int offset;

		public n9715ymp()
		{
			offset = 71;
			encodedValue = offset;
		}

		public n9715ymp(int initialOffset)
		{
			offset = initialOffset;
			encodedValue = offset;
		}

		public void ec92v7x9(int newOffset)
		{
			int _nvalue = this.n4v5zkot();
			offset = newOffset;
			this.t4cz4w57(_nvalue);
		}

		public void t4cz4w57(int value)
		{
			encodedValue = value + offset;
		}

		public int n4v5zkot()
		{
			return encodedValue - offset;
		}

		public override string ToString()
		{
			return this.n4v5zkot().ToString("0", System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
