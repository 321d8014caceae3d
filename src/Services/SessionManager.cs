/*
 * Creates one Session on the first request and hands out that same instance thereafter.
 */
using Optima;

namespace CalraLio.Services;

public class SessionManager
{
    private readonly Lazy<Session> _session = new(() => new Session());

    public Session GetSession()
    {
        return _session.Value;
    }
}
