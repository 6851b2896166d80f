namespace CALDATO.Core.Standard;

/// <summary>
/// One page of a cursor connection: its edges and the page info.
/// </summary>
public class Connection<T> : GraphQLClientBase
{
    public List<Edge<T>> Edges { get; set; }
    public PageInfo<string> PageInfo { get; set; }
}

public class Edge<T> : GraphQLClientBase
{
    public string Cursor { get; set; }
    public T Node { get; set; }
}

/// <summary>
/// Paging state of a connection; T is the type of its cursors.
/// </summary>
public class PageInfo<T> : GraphQLClientBase
{
    public bool HasNextPage { get; set; }
    public bool HasPreviousPage { get; set; }
    public T StartCursor { get; set; }
    public T EndCursor { get; set; }
}
