namespace FENROVO
{
    /// <summary>
    /// Named by ucAdmin's alias (using cW = FENROVO.cWeb); nothing calls into it.
    /// </summary>
    public static class cWeb
    {
    }
}
