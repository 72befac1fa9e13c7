namespace FENROVO
{
    /// <summary>
    /// Named by ucAdmin's alias (using cD = FENROVO.cData); nothing calls into it.
    /// </summary>
    public static class cData
    {
    }
}
