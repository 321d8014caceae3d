/*
 * Answers GET /Status with a new Status object on each call and uses no services.
 */
using Microsoft.AspNetCore.Mvc;
using CalraLio.Models;
using CalraLio.Services;

namespace CalraLio.Controllers;

[Route("[controller]")]
[ApiController]
public class StatusController : ControllerBase
{

    [HttpGet]
    public Status Get()
    {
        return new Status();
    }
}
