// Plain stand-in for Cardlink's local service (on the shop's network, here at this server's own
// address over http): the resend-all session that reports a terminal's transaction, which is not
// found until a test pays it through POST standin/pay with {ecrId, dateTimeRA}.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace StandIns
{
    public class Cardlink : IStandIn
    {
        // session id -> (ecrId, dateTimeRA)
        readonly ConcurrentDictionary<string, (string, string)> _sessions = new();
        // paid (ecrId, dateTimeRA) -> unique payment id
        readonly ConcurrentDictionary<(string, string), string> _paid = new();

        public void Map(WebApplication app)
        {
            var service = app.MapGroup("/").RequireHost(Environment.GetEnvironmentVariable("STANDIN_IP") ?? "127.0.0.1");

            service.MapPost("resendall/start", async (HttpRequest request) =>
            {
                JsonNode data = (await JsonNode.ParseAsync(request.Body))?["transactionData"];
                string session = Guid.NewGuid().ToString("N");
                _sessions[session] = ((string)data?["ecrId"], (string)data?["dateTimeRA"]);
                return Results.Json(new { transactionData = new { sessionId = session, resendStatus = 0 } });
            });

            service.MapPost("resendall/next", async (HttpRequest request) =>
            {
                JsonNode data = (await JsonNode.ParseAsync(request.Body))?["transactionData"];
                string session = (string)data?["resendSessionId"] ?? "";
                if (!_sessions.TryGetValue(session, out var transaction))
                    return Results.Json(new { error = "Unknown resend session" }, statusCode: 400);
                return _paid.TryGetValue(transaction, out string paymentId)
                    ? Results.Json(new { transactionData = new { sessionId = session, responseCode = "00", responseCodeMessage = "Approved", uniquePaymentId = paymentId, ecrId = transaction.Item1 } })
                    : Results.Json(new { transactionData = new { sessionId = session, responseCode = "25", responseCodeMessage = "Transaction not found", ecrId = transaction.Item1 } });
            });

            // test-only: the card payment of that terminal at that time is made
            service.MapPost("standin/pay", async (HttpRequest request) =>
            {
                JsonNode data = await JsonNode.ParseAsync(request.Body);
                _paid[((string)data?["ecrId"], (string)data?["dateTimeRA"])] = Guid.NewGuid().ToString("N");
                return Results.Ok();
            });
        }
    }
}
