namespace ValleRa
{
	/// <summary>How a unit is spawned: its type, its owner, its pose, who flies it, its fuel, its pilot's skill and, for a turreted unit, its data.</summary>
	public class k41h7698
	{
		public liqp5wia uti8u5sg;
		public m77eh4b9 ks4npznl;
		public Physics.RigidBody a2i8pql7;
		public bool isPlayer;
		public double r0a0zfz5;
		public h87890pk.p18e8469 unsr6ye4;
		public qusno486 oua06kq2;

		public bool n4hili41()
		{
			return this.isPlayer;
		}
	}
}
