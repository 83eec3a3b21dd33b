// Plain stand-in for Nexi's terminal cloud: see EcrCloud.
namespace StandIns
{
    public class Nexi : EcrCloud, IStandIn
    {
        protected override string[] Hosts => new[] { "nexi.mreceipts.com" };
        protected override string TokenPath => "api/token/";
        protected override string RedeemPath => "api/v2.2/authorization/redeem/";
        protected override string IntentPath => "transactionintent/{id}";
    }
}
