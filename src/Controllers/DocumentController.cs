/*
 * Exposes invoice operations under api/Document by handing each request to the injected
 * OptimaService. POST turns an InvoiceCreate body into an Invoice. The GET routes list all
 * documents, list those with payments since a date, or find one by import row ID.
 */
using CalraLio.Models;
using CalraLio.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace CalraLio.Controllers;

[Route("api/[controller]")]
[ApiController]
public class DocumentController : ControllerBase
{
    private readonly OptimaService _optimaService;

    public DocumentController(OptimaService optimaService)
    {
        _optimaService = optimaService;
    }
    
    [HttpPost]
    public Invoice Post([FromBody] InvoiceCreate invoice)
      {
          return _optimaService.CreateDocument(invoice); 
          
      }
    [HttpGet]
    public List<Invoice> GetList()
    {
        return _optimaService.GetDocuments();
    }

    [HttpGet("recent-payments")]
    public List<Invoice> GetWithRecentPayments([FromQuery, BindRequired] DateOnly since)
    {
        return _optimaService.GetDocumentsWithRecentPayments(since);
    }
    
    [HttpGet("external-id/{id}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public ActionResult<Invoice> GetByExternalId(string id)
    {
        var invoice = _optimaService.GetDocumentByImportRow(id);
        
        // A null lookup becomes 404 with the ID in the message, and a match becomes 200 with the
        // invoice.
        if (invoice == null)
            return NotFound($"Invoice with import row ID '{id}' not found.");
            
        return Ok(invoice);
    }

}
