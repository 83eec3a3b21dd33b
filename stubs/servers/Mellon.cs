// Plain stand-in for Mellon's terminal cloud: see EcrCloud.
namespace StandIns
{
    public class Mellon : EcrCloud, IStandIn
    {
        protected override string[] Hosts => new[] { "mellon.mreceipts.com" };
        protected override string TokenPath => "api/token/";
        protected override string RedeemPath => "api/v2.2/authorization/redeem/";
        protected override string IntentPath => "api/v2.2/transactionintent/{id}";
    }
}
