namespace DataSet
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Base of the typed rows: each typed property reads and writes the column of its own name.
    /// Reading a null column throws StrongTypingException, as a designer-made typed row does;
    /// callers check IsxxxNull() first where a column may be null.
    /// </summary>
    public class TypedRow : DataRow
    {
        public TypedRow(DataRowBuilder builder) : base(builder) { }

        protected T Get<T>([CallerMemberName] string pColumn = null)
        {
            object v = this[pColumn];
            if (v is DBNull)
                throw new StrongTypingException("The value for column '" + pColumn + "' in table '" + Table.TableName + "' is DBNull.", null);
            return (T)v;
        }

        protected void Set(object pValue, [CallerMemberName] string pColumn = null)
        {
            this[pColumn] = pValue;
        }
    }
}
