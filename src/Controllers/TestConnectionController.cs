/*
 * Offers GET api/TestConnection to check that a session can be obtained. The handler calls
 * SessionManager.GetSession, discards its result, and returns a fixed string.
 */
using Microsoft.AspNetCore.Mvc;
using CalraLio.Services;

namespace CalraLio.Controllers;

[Route("api/[controller]")]
[ApiController]
public class TestConnectionController : ControllerBase
{
    private readonly SessionManager _sessionManager;
    private readonly OptimaService _optima;

    public TestConnectionController(SessionManager sessionManager, OptimaService optima)
    {
        _sessionManager = sessionManager;
        _optima = optima;
    }

    // GET
    [HttpGet]
    public string Get()
    {
        _sessionManager.GetSession();
        return "asss";
    }
}
