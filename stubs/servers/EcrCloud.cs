// Plain stand-in for the ECR terminal clouds (Epay, Nexi, Mellon): sign-in, redeem of a cash
// register's installation code, and transaction intents that stay unpaid until a test pays one
// through POST standin/pay/{id}. Each cloud names its hosts and paths.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace StandIns
{
    public abstract class EcrCloud
    {
        protected abstract string[] Hosts { get; }
        protected abstract string TokenPath { get; }
        protected abstract string RedeemPath { get; }
        protected abstract string IntentPath { get; }

        // the clouds answer with PascalCase names, which the clients read by name
        static readonly JsonSerializerOptions AsNamed = new();
        readonly ConcurrentDictionary<string, bool> _tokens = new();
        // paid intent id -> transaction id
        readonly ConcurrentDictionary<string, string> _paid = new();

        public void Map(WebApplication app)
        {
            var cloud = app.MapGroup("/").RequireHost(Hosts);

            // Any non-empty username and password signs in here, where the real clouds check them
            // against an account.
            cloud.MapPost(TokenPath, async (HttpRequest request) =>
            {
                JsonNode login = await ReadJson(request);
                if (string.IsNullOrEmpty((string)login?["username"]) || string.IsNullOrEmpty((string)login?["password"]))
                    return Results.Json(new { detail = "No active account found with the given credentials" }, AsNamed, statusCode: 401);
                string access = Convert.ToHexString(RandomNumberGenerator.GetBytes(20));
                _tokens[access] = true;
                return Results.Json(new { access, refresh = Convert.ToHexString(RandomNumberGenerator.GetBytes(20)) }, AsNamed);
            });

            // Any non-empty code is redeemed here, into a new random id, where the real clouds
            // accept only codes they have issued.
            cloud.MapPost(RedeemPath, async (HttpRequest request) =>
            {
                if (!SignedIn(request)) return Results.Unauthorized();
                string code = (string)(await ReadJson(request))?["code"];
                if (string.IsNullOrWhiteSpace(code)) return Results.Json(new { detail = "code is required" }, AsNamed, statusCode: 400);
                return Results.Json(new { Id = Guid.NewGuid().ToString(), Type = "webecr", Code = code }, AsNamed);
            });

            cloud.MapPost(IntentPath, (string id, HttpRequest request) =>
            {
                if (!SignedIn(request)) return Results.Unauthorized();
                if (!_paid.TryGetValue(id, out string transactionId))
                    return Results.Json(new { Id = id, Status = 1, Result = (int?)null, TransactionList = new { TransactionCount = 0, Transaction = new object[0] } }, AsNamed);
                return Results.Json(new
                {
                    Id = id,
                    Status = 3,
                    Result = 1,
                    TransactionId = transactionId,
                    TransactionList = new { TransactionCount = 1, Transaction = new[] { new { Id = transactionId, Approved = true, Voided = false } } }
                }, AsNamed);
            });

            // test-only: the card payment of that intent is made
            cloud.MapPost("standin/pay/{id}", (string id) =>
            {
                _paid[id] = Guid.NewGuid().ToString();
                return Results.Ok();
            });
        }

        bool SignedIn(HttpRequest request)
        {
            string auth = request.Headers.Authorization.ToString();
            return auth.StartsWith("Bearer ") && _tokens.ContainsKey(auth.Substring(7));
        }

        static async Task<JsonNode> ReadJson(HttpRequest request)
        {
            try { return await JsonNode.ParseAsync(request.Body); }
            catch { return null; }
        }
    }
}
