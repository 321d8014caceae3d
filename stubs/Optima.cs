// Stand-in for the Optima ERP session, which runs only on Windows: keeps documents in memory.
namespace Optima;

public class Session
{
    private readonly List<object> _documents = new();

    public int Save(object document)
    {
        lock (_documents)
        {
            _documents.Add(document);
            return _documents.Count;
        }
    }

    public List<T> Query<T>()
    {
        lock (_documents)
        {
            return _documents.OfType<T>().ToList();
        }
    }
}
