/*
 * Typed table of 43 columns: twelve leading columns, including a Boolean periodic and three Int32
 * counts, followed by columns named 1 through 31. AddattendanceRow passes its 43 arguments to
 * AddRow in spec order, so position alone decides which column each value fills.
 */
namespace DataSet
{
    public class attendanceDataTable : TypedTable<attendanceRow>
    {
        public attendanceDataTable() : base("attendance", "lnf,id,id2,dept,shift,g1,g2,periodic:Boolean,totaltests:Int32,countpass:Int32,countfail:Int32,pctfail,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31") { }
        /// <summary>
        /// Parameters p1 to p31 land in columns 1 to 31 by position. For example, p5 is the
        /// seventeenth argument, after the twelve leading ones, so it fills column 5.
        /// </summary>
        public attendanceRow AddattendanceRow(string lnf, string id, string id2, string dept, string shift, string g1, string g2, bool periodic, int totaltests, int countpass, int countfail, string pctfail, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29, string p30, string p31) { return AddRow(lnf, id, id2, dept, shift, g1, g2, periodic, totaltests, countpass, countfail, pctfail, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28, p29, p30, p31); }
    }

    public class attendanceRow : TypedRow
    {
        public attendanceRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
