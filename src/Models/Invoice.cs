/*
 * Adds to the creation payload the Id assigned once the session saves it.
 */
namespace CalraLio.Models;

public class Invoice : InvoiceCreate
{
    public int Id { get; set; }
}
