/*
 * Reports the default Running state with the local time when constructed.
 */
namespace CalraLio.Models;

public class Status
{
    public string State { get; set; } = "Running";
    public DateTime Time { get; set; } = DateTime.Now;
}
