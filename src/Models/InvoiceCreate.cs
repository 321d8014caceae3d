/*
 * Request body for creating an invoice. ImportRowId defaults to empty, and the nullable
 * PaymentDate may be omitted.
 */
namespace CalraLio.Models;

public enum InvoiceDirection
{
    Incoming,
    Outgoing
};

public enum TaxExemption
{
    Exempt,
    ReverseCharge,
    None
}

public class InvoiceCreate
{
    public string ImportRowId { get; set; } = "";
    public InvoiceDirection Direction { get; set; }
    public decimal Amount { get; set; }
    public TaxExemption TaxExemption { get; set; }
    public DateOnly? PaymentDate { get; set; }
}
