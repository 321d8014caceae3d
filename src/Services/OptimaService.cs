/*
 * Copies creation requests into invoices, saves them in the shared session and reads them back,
 * filtering in memory.
 */
using CalraLio.Models;

namespace CalraLio.Services;

public class OptimaService
{
    private readonly SessionManager _sessionManager;

    public OptimaService(SessionManager sessionManager)
    {
        _sessionManager = sessionManager;
    }

    public Invoice CreateDocument(InvoiceCreate request)
    {
        var invoice = new Invoice
        {
            ImportRowId = request.ImportRowId,
            Direction = request.Direction,
            Amount = request.Amount,
            TaxExemption = request.TaxExemption,
            PaymentDate = request.PaymentDate
        };
        // Save returns the session's new document count, so ids run 1, 2, 3 in save order.
        invoice.Id = _sessionManager.GetSession().Save(invoice);
        return invoice;
    }

    public List<Invoice> GetDocuments()
    {
        return _sessionManager.GetSession().Query<Invoice>();
    }

    public List<Invoice> GetDocumentsWithRecentPayments(DateOnly since)
    {
        // Inclusive: a payment date equal to since is kept.
        return GetDocuments().Where(i => i.PaymentDate >= since).ToList();
    }

    public Invoice? GetDocumentByImportRow(string id)
    {
        // First match in save order, or null when none matches.
        return GetDocuments().FirstOrDefault(i => i.ImportRowId == id);
    }
}
