// Plain stand-in for Viva's cloud: client-credentials sign-in on the accounts hosts and ECR
// sessions on the API hosts, which report no result until a test pays one through
// POST standin/pay/{sessionId}.
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace StandIns
{
    public class Viva : IStandIn
    {
        readonly ConcurrentDictionary<string, bool> _tokens = new();
        // paid session id -> transaction id
        readonly ConcurrentDictionary<string, string> _paid = new();

        public void Map(WebApplication app)
        {
            app.MapPost("connect/token", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                // Any non-empty client id and secret get a token here; Viva's accounts service
                // issues one only for registered client credentials.
                if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
                    return Results.Json(new { error = "invalid_client" }, statusCode: 400);
                string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
                _tokens[token] = true;
                return Results.Json(new { access_token = token, expires_in = 3600, token_type = "Bearer", scope = "urn:viva:payments:ecr:api" });
            }).RequireHost("demo-accounts.vivapayments.com", "accounts.vivapayments.com");

            var api = app.MapGroup("/").RequireHost("demo-api.vivapayments.com", "api.vivapayments.com");
            api.MapGet("ecr/v1/sessions/{sessionId}", (string sessionId, HttpRequest request) =>
            {
                string auth = request.Headers.Authorization.ToString();
                // Tokens here never expire, although expires_in says 3600 seconds; Viva's API
                // refuses them once expired.
                if (!auth.StartsWith("Bearer ") || !_tokens.ContainsKey(auth.Substring(7))) return Results.Unauthorized();
                if (!_paid.TryGetValue(sessionId, out string transactionId))
                    return Results.Json(new { sessionId, success = (bool?)null, message = "Transaction in progress" });
                return Results.Json(new
                {
                    sessionId,
                    success = true,
                    transactionId,
                    primaryAccountNumberMasked = "4111********1111",
                    currencyCode = "978",
                    merchantReference = sessionId,
                    transactionDateTime = DateTime.Now
                });
            });

            // test-only: the card payment of that session is made
            api.MapPost("standin/pay/{sessionId}", (string sessionId) =>
            {
                _paid[sessionId] = Guid.NewGuid().ToString();
                return Results.Ok();
            });
        }
    }
}
