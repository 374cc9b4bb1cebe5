// Stand-in for the billing service behind OpenIAB_Custom: no store here. Every purchase is answered
// as not paid; only a test's own call to AnswerPaidForTest makes it answer paid.
using System;
using StandIn;

namespace Billing
{
	public static class BillingService
	{
		internal static bool answerPaid;

		public static void AnswerPaidForTest() { answerPaid = true; }

		public static void Purchase(string productId, Action<string> paid, Action<string> refused)
		{
			if (answerPaid)
			{
				Player.Report("billing: " + productId + " paid");
				paid(productId);
			}
			else
			{
				Player.Report("billing: purchase of " + productId + " refused, not paid");
				refused("not paid");
			}
		}
	}
}
