namespace punch.Data
{
    /// <summary>
    /// The server's process database; grClient keeps a field of it and calls nothing on it.
    /// </summary>
    public interface IProcDB
    {
    }
}
