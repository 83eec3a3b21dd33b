// Plain stand-in for Epay's terminal cloud (webecr): see EcrCloud.
namespace StandIns
{
    public class Epay : EcrCloud, IStandIn
    {
        protected override string[] Hosts => new[] { "webecr-test.epayworldwide.com", "webecr.epayworldwide.com" };
        protected override string TokenPath => "token/";
        protected override string RedeemPath => "authorization/redeem/";
        protected override string IntentPath => "transactionintent/{id}";
    }
}
