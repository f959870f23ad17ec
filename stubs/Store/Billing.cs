// Stand-in for the app store's billing service: no store can be reached here, so the full version is not owned
// and a purchase never goes through. Only a test's own call to TestSetOwned changes that.
using System;

namespace Store
{
	public static class Billing
	{
		static bool owned = false;

		// Whether the full version is owned.
		public static bool IsOwned()
		{
			return owned;
		}

		// Asks the store to buy the full version; answers whether it is owned afterwards.
		public static bool Purchase()
		{
			if (owned == false)
			{
				Console.WriteLine("Store stand-in: no store here, the purchase did not go through.");
			}
			return owned;
		}

		// For tests only: what the store answers from now on.
		public static void TestSetOwned(bool value)
		{
			owned = value;
		}
	}
}
