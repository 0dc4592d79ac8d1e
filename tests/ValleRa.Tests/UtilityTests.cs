using Xunit;

namespace ValleRa.Tests
{
	public class UtilityTests
	{
		[Fact]
		public void WeightedPickFollowsTheWeights()
		{
			gp5iv7g9 picker = new gp5iv7g9();
			picker.xaq3fgg9(7, 1);
			picker.xaq3fgg9(9, 3);
			picker.xaq3fgg9(11, 0);
			Assert.Equal(2, picker.cqxw64ea());
			Assert.Equal(3, picker.wgec7twq(9));
			Assert.Equal(-1, picker.wgec7twq(11));

			System.Random random = new System.Random(42);
			int nines = 0;
			for (int n = 0; n < 4000; n++) {
				if (picker.e657q9nr(random) == 9) {
					nines++;
				}
			}
			Assert.InRange(nines, 2800, 3200);

			picker.zj5fg4mx(9);
			Assert.Equal(7, picker.e657q9nr());
			picker.yv0jy6b8();
			Assert.Equal(-1, picker.e657q9nr(random));
		}

		[Fact]
		public void ItemListAddsFindsAndDeletes()
		{
			ItemList list = new ItemList();
			ItemList.I item = new ItemList.I("Cannon");
			list.Add(item);
			list.Add(new ItemList.I("Vulcan"));
			Assert.Same(item, list.Find("Cannon"));
			Assert.Null(list.Find("cannon"));
			list.Clear();
			Assert.Null(list.Find("Cannon"));
		}

		[Fact]
		public void FlashTimerTogglesEachPeriod()
		{
			FlashTimer timer = new FlashTimer(0.5f);
			timer.Update(0.3f);
			Assert.False(timer.IsFlashing());
			timer.Update(0.3f);
			Assert.True(timer.IsFlashing());
			timer.Update(0.5f);
			Assert.False(timer.IsFlashing());
		}
	}
}
