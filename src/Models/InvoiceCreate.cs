namespace CalraLio.Models;

/// <summary>
/// Marks which way an invoice runs between the parties.
/// </summary>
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
