/*
 * Builds a fixed set of 200 demo operator records when the class is constructed. getOpLines fills
 * opLines with tab-separated rows. init then turns each row into a comma-separated "key=value,"
 * string through opParseLine and hands that string to a new cOp. Each cOp receives the same g and
 * db references that the constructor stored. The lists are public, so callers read ops (and the
 * raw rows in opLines) right after construction; nothing here reloads them later.
 */
using System;
using System.Collections.Generic;

namespace FENROVO
{
    /// <summary>
    /// Owns both the raw rows and the objects built from them, and keeps them in the same order, so
    /// ops[i] was built from opLines[i].
    /// </summary>
    public class cDemoOperators
    {
        /// <summary>
        /// Set once in the constructor and passed on to every cOp that init creates. The field
        /// holds the value the caller's variable had at construction time; the ref itself is not
        /// kept.
        /// </summary>
        private cG g; 
        private cDB db; 

        /// <summary>
        /// Starts empty and is filled only by init, one entry per row in opLines; nothing in this
        /// class removes or replaces entries afterwards.
        /// </summary>
        public List<cOp> ops = new List<cOp>();
        /// <summary>
        /// This initial empty list is discarded, because getOpLines assigns a new list before
        /// adding rows.
        /// </summary>
        public List<string> opLines = new List<string>(); 

        /// <summary>
        /// Both arguments are ref, but only their current values are copied into g and db, so
        /// reassigning the caller's variables later does not affect this object.
        /// </summary>
        public cDemoOperators(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;
            // init must run after g and db are assigned, because each cOp it creates is given
            // those two fields. A constructed instance therefore already holds all operators.
            init(); 
        }

        /// <summary>
        /// Maps tab-separated columns, by position, to fixed keys in this order: uid2, uid, fn, ln,
        /// mn, dept, email, shift, g1, g2. Every pair ends with a comma, including the last. A row
        /// with fewer than ten columns yields only the leading pairs, and columns past the tenth
        /// are ignored. For example, "a\tb" becomes "uid2=a,uid=b,".
        /// </summary>
        private string opParseLine(string pDelimLine)
        {
            // An accumulator that starts empty, so a row with no usable columns can still return a
            // string with at least one pair.
            var vRet = "";

            // An empty column, such as two adjacent tabs, stays in the array as an empty string,
            // so the key is still written with no value, for example "mn=,". An empty input line
            // splits into one empty element and gives "uid2=,".
            var vAr = pDelimLine.Split('\t');
            // Starts at -1 because every line below increments it before use, so the first column
            // read is index 0.
            var vIO = -1;
            // Each step advances the index first and then checks it against the array bounds. Once
            // the columns run out, every remaining guard fails and no further keys are appended.
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "uid2=" + vAr[vIO] + ","; }
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "uid=" + vAr[vIO] + ","; }
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "fn=" + vAr[vIO] + ","; }
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "ln=" + vAr[vIO] + ","; }
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "mn=" + vAr[vIO] + ","; }
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "dept=" + vAr[vIO] + ","; }
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "email=" + vAr[vIO] + ","; }
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "shift=" + vAr[vIO] + ","; }
            // g1 and g2 read the ninth and tenth columns. In rows such as "...Shift 1\tX\t", the
            // ninth column is X and the tenth is empty.
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "g1=" + vAr[vIO] + ","; }
            vIO += 1; if (vIO <= vAr.Length - 1) { vRet += "g2=" + vAr[vIO] + ","; }
            // The string is returned unescaped. A value that contains a comma or '=' appears
            // inside the result as it stands.
            return vRet;
        }

        /// <summary>
        /// Rebuilds the operator objects from the rows. It is called once, from the constructor.
        /// </summary>
        private void init()
        {
            // The returned list is not used here. The call is made for its side effect of
            // replacing the opLines field, which the loop below then reads. Without this call the
            // loop would see the initial empty list and ops would stay empty.
            getOpLines();
            // Iterates in insertion order, so ops keeps the same order as the rows in getOpLines.
            foreach (string vStr in opLines)
            {
                // A separate cOp is created for each row. All of them share the g and db values
                // held by this object.
                var vOp = new cOp(ref g, ref db);
                // Each row is first turned into the "key=value," form, and only that string is
                // passed to parse. The raw tab-separated row is never given to cOp.
                vOp.parse(opParseLine(vStr)); 
                // The object is added after parse returns. If parse throws, init stops and the
                // exception leaves the constructor, so no instance is produced.
                ops.Add(vOp);

            }
        }

        /// <summary>
        /// Rows use tab-separated columns in the order opParseLine expects. The first two columns
        /// carry separate identifiers: 1001 to 1200 in the first, and 1 to 200 in the second. The
        /// fifth column is often empty, and the trailing group columns may be empty too.
        /// </summary>
        private List<string> getOpLines()
        {

            // A new list is assigned rather than the old one being cleared, so repeated calls do
            // not add duplicate rows. ops, however, is not rebuilt by this method.
            opLines = new List<string>(); 
            // Rows 1001 to 1100 end with the tenth column. When the tenth column is empty, the row
            // ends in a tab, which still produces an empty g2 value.
            opLines.Add("1001	1	Robert	Abbott		100	Robert.Abbott@company.com	Shift 1	Clean Room	Supervisor");
            opLines.Add("1002	2	James	Acevedo		200	James.Acevedo@company.com	Shift 2	Production	Security");
            opLines.Add("1003	3	John	Acosta		300	John.Acosta@company.com	Shift 3	QA	");
            opLines.Add("1004	4	Michael	Adams	B	400	Michael.Adams@company.com	Shift 1	QC	Supervisor");
            opLines.Add("1005	5	David	Adkins		100	David.Adkins@company.com	Shift 2		Security");
            opLines.Add("1006	6	William	Aguilar		200	William.Aguilar@company.com	Shift 3		");
            opLines.Add("1007	7	Richard	Aguirre		300	Richard.Aguirre@company.com	Shift 1		Supervisor");
            opLines.Add("1008	8	Mary	Albert		400	Mary.Albert@company.com	Shift 2		Security");
            opLines.Add("1009	9	Donald	Alexander		100	Donald.Alexander@company.com	Shift 3		");
            opLines.Add("1010	10	Thomas	Alford		200	Thomas.Alford@company.com	Shift 1		Supervisor");
            opLines.Add("1011	11	Patricia	Allen		300	Patricia.Allen@company.com	Shift 2		Security");
            opLines.Add("1012	12	Charles	Allison		400	Charles.Allison@company.com	Shift 3		");
            opLines.Add("1013	13	Linda	Alston		100	Linda.Alston@company.com	Shift 1		Supervisor");
            opLines.Add("1014	14	Barbara	Alvarado		200	Barbara.Alvarado@company.com	Shift 2		Security");
            opLines.Add("1015	15	Daniel	Alvarez		300	Daniel.Alvarez@company.com	Shift 3		");
            opLines.Add("1016	16	Steven	Anderson		400	Steven.Anderson@company.com	Shift 1		Supervisor");
            opLines.Add("1017	17	Susan	Andrews		100	Susan.Andrews@company.com	Shift 2		Security");
            opLines.Add("1018	18	Mark	Anthony	D	200	Mark.Anthony@company.com	Shift 3		");
            opLines.Add("1019	19	Ronald	Armstrong		300	Ronald.Armstrong@company.com	Shift 1		Supervisor");
            opLines.Add("1020	20	Kenneth	Arnold		400	Kenneth.Arnold@company.com	Shift 2		Security");
            opLines.Add("1021	21	Joseph	Ashley		100	Joseph.Ashley@company.com	Shift 3	Clean Room	");
            opLines.Add("1022	22	Jennifer	Atkins		200	Jennifer.Atkins@company.com	Shift 1	Production	");
            opLines.Add("1023	23	Gary	Atkinson		300	Gary.Atkinson@company.com	Shift 2	QA	");
            opLines.Add("1024	24	Paul	Austin		400	Paul.Austin@company.com	Shift 3	QC	");
            opLines.Add("1025	25	Jose	Avery		100	Jose.Avery@company.com	Shift 1   Supervisor");
            opLines.Add("1026	26	Christopher	Avila		200	Christopher.Avila@company.com	Shift 2	  Security");
            opLines.Add("1027	27	Karen	Ayala		300	Karen.Ayala@company.com	Shift 3		");
            opLines.Add("1028	28	Nancy	Ayers		400	Nancy.Ayers@company.com	Shift 1		");
            opLines.Add("1029	29	Margaret	Bailey		100	Margaret.Bailey@company.com	Shift 2		");
            opLines.Add("1030	30	George	Baird		200	George.Baird@company.com	Shift 3		");
            opLines.Add("1031	31	Jeffrey	Baker		300	Jeffrey.Baker@company.com	Shift 1		");
            opLines.Add("1032	32	Brian	Baldwin	C	400	Brian.Baldwin@company.com	Shift 2		");
            opLines.Add("1033	33	Carol	Ball		100	Carol.Ball@company.com	Shift 3		");
            opLines.Add("1034	34	Maria	Ballard		200	Maria.Ballard@company.com	Shift 1		");
            opLines.Add("1035	35	Elizabeth	Banks		300	Elizabeth.Banks@company.com	Shift 2		");
            opLines.Add("1036	36	Timothy	Barber		400	Timothy.Barber@company.com	Shift 3		");
            opLines.Add("1037	37	Sandra	Barker		100	Sandra.Barker@company.com	Shift 1		");
            opLines.Add("1038	38	Dorothy	Barlow		200	Dorothy.Barlow@company.com	Shift 2		");
            opLines.Add("1039	39	Betty	Barnes	V	300	Betty.Barnes@company.com	Shift 3		");
            opLines.Add("1040	40	Jason	Barnett		400	Jason.Barnett@company.com	Shift 1		");
            opLines.Add("1041	41	Donna	Barr		100	Donna.Barr@company.com	Shift 2	Clean Room	");
            opLines.Add("1042	42	Scott	Barrera		200	Scott.Barrera@company.com	Shift 3	Production	");
            opLines.Add("1043	43	Sharon	Barrett		300	Sharon.Barrett@company.com	Shift 1	QA	");
            opLines.Add("1044	44	Kathleen	Barron		400	Kathleen.Barron@company.com	Shift 2	QC	");
            opLines.Add("1045	45	Larry	Barry		100	Larry.Barry@company.com	Shift 3	Supervisor	");
            opLines.Add("1046	46	Edward	Bartlett		200	Edward.Bartlett@company.com	Shift 1	Security	");
            opLines.Add("1047	47	Lisa	Barton		300	Lisa.Barton@company.com	Shift 2		");
            opLines.Add("1048	48	Matthew	Bass		400	Matthew.Bass@company.com	Shift 3		");
            opLines.Add("1049	49	Helen	Bates		100	Helen.Bates@company.com	Shift 1		");
            opLines.Add("1050	50	Douglas	Battle	H	200	Douglas.Battle@company.com	Shift 2		");
            opLines.Add("1051	51	Stephen	Bauer		300	Stephen.Bauer@company.com	Shift 3		");
            opLines.Add("1052	52	Kevin	Baxter		400	Kevin.Baxter@company.com	Shift 1		");
            opLines.Add("1053	53	Dennis	Beach		100	Dennis.Beach@company.com	Shift 2		");
            opLines.Add("1054	54	Shirley	Bean		200	Shirley.Bean@company.com	Shift 3		");
            opLines.Add("1055	55	Deborah	Beard		300	Deborah.Beard@company.com	Shift 1		");
            opLines.Add("1056	56	Gregory	Beasley		400	Gregory.Beasley@company.com	Shift 2		");
            opLines.Add("1057	57	Ruth	Beck		100	Ruth.Beck@company.com	Shift 3		");
            opLines.Add("1058	58	Debra	Becker	G	200	Debra.Becker@company.com	Shift 1		");
            opLines.Add("1059	59	Julie	Bell		300	Julie.Bell@company.com	Shift 2		");
            opLines.Add("1060	60	Eric	Bender		400	Eric.Bender@company.com	Shift 3		");
            opLines.Add("1061	61	Laura	Benjamin		100	Laura.Benjamin@company.com	Shift 1	Clean Room	");
            opLines.Add("1062	62	Judith	Bennett		200	Judith.Bennett@company.com	Shift 2	Production	");
            opLines.Add("1063	63	Janet	Benson		300	Janet.Benson@company.com	Shift 3	QA	");
            opLines.Add("1064	64	Michelle	Bentley		400	Michelle.Bentley@company.com	Shift 1	QC	");
            opLines.Add("1065	65	Kimberly	Benton		100	Kimberly.Benton@company.com	Shift 2	Supervisor	");
            opLines.Add("1066	66	Pamela	Berg		200	Pamela.Berg@company.com	Shift 3	Security	");
            opLines.Add("1067	67	Cynthia	Berger		300	Cynthia.Berger@company.com	Shift 1		");
            opLines.Add("1068	68	Raymond	Bernard		400	Raymond.Bernard@company.com	Shift 2		Supervisor");
            opLines.Add("1069	69	Rebecca	Berry		100	Rebecca.Berry@company.com	Shift 3		Security");
            opLines.Add("1070	70	Virginia	Best		200	Virginia.Best@company.com	Shift 1		");
            opLines.Add("1071	71	Jack	Bird		300	Jack.Bird@company.com	Shift 2		Supervisor");
            opLines.Add("1072	72	Patrick	Bishop	E	400	Patrick.Bishop@company.com	Shift 3		Security");
            opLines.Add("1073	73	Juan	Black		100	Juan.Black@company.com	Shift 1		");
            opLines.Add("1074	74	Frank	Blackburn		200	Frank.Blackburn@company.com	Shift 2		Supervisor");
            opLines.Add("1075	75	Terry	Blackwell		300	Terry.Blackwell@company.com	Shift 3		Security");
            opLines.Add("1076	76	Gerald	Blair		400	Gerald.Blair@company.com	Shift 1		");
            opLines.Add("1077	77	Jerry	Blake		100	Jerry.Blake@company.com	Shift 2		Supervisor");
            opLines.Add("1078	78	Amy	Blanchard		200	Amy.Blanchard@company.com	Shift 3		Security");
            opLines.Add("1079	79	Teresa	Blankenship		300	Teresa.Blankenship@company.com	Shift 1		");
            opLines.Add("1080	80	Diane	Blevins		400	Diane.Blevins@company.com	Shift 2		Supervisor");
            opLines.Add("1081	81	Harold	Bolton		100	Harold.Bolton@company.com	Shift 3	Clean Room	Security");
            opLines.Add("1082	82	Andrew	Bond		200	Andrew.Bond@company.com	Shift 1	Production	");
            opLines.Add("1083	83	Angela	Bonner		300	Angela.Bonner@company.com	Shift 2	QA	Supervisor");
            opLines.Add("1084	84	Sarah	Booker		400	Sarah.Booker@company.com	Shift 3	QC	Security");
            opLines.Add("1085	85	Anthony	Boone		100	Anthony.Boone@company.com	Shift 1	Supervisor	");
            opLines.Add("1086	86	Christine	Booth		200	Christine.Booth@company.com	Shift 2	Security	Supervisor");
            opLines.Add("1087	87	Cheryl	Bowen		300	Cheryl.Bowen@company.com	Shift 3		Security");
            opLines.Add("1088	88	Peter	Bowers	F	400	Peter.Bowers@company.com	Shift 1		");
            opLines.Add("1089	89	Janice	Bowman		100	Janice.Bowman@company.com	Shift 2		");
            opLines.Add("1090	90	Kelly	Boyd		200	Kelly.Boyd@company.com	Shift 3		");
            opLines.Add("1091	91	Carolyn	Boyer		300	Carolyn.Boyer@company.com	Shift 1		");
            opLines.Add("1092	92	Jean	Boyle		400	Jean.Boyle@company.com	Shift 2		");
            opLines.Add("1093	93	Joyce	Bradford		100	Joyce.Bradford@company.com	Shift 3		");
            opLines.Add("1094	94	Joan	Bradley		200	Joan.Bradley@company.com	Shift 1		");
            opLines.Add("1095	95	Bruce	Bradshaw		300	Bruce.Bradshaw@company.com	Shift 2		");
            opLines.Add("1096	96	Roger	Brady	I	400	Roger.Brady@company.com	Shift 3		");
            opLines.Add("1097	97	Beverly	Branch		100	Beverly.Branch@company.com	Shift 1		");
            opLines.Add("1098	98	Walter	Bray		200	Walter.Bray@company.com	Shift 2		");
            opLines.Add("1099	99	Heather	Brennan		300	Heather.Brennan@company.com	Shift 3		");
            opLines.Add("1100	100	Ryan	Brewer		400	Ryan.Brewer@company.com	Shift 1		");
            // From here on, rows carry one extra trailing tab and split into eleven columns.
            // opParseLine reads only ten, so the extra empty column is dropped and does not change
            // the result.
            opLines.Add("1101	101	Joshua	Bridges		100	Joshua.Bridges@company.com	Shift 2	Clean Room		");
            opLines.Add("1102	102	Alice	Briggs		200	Alice.Briggs@company.com	Shift 3	Maintenance		");
            opLines.Add("1103	103	Marilyn	Bright		300	Marilyn.Bright@company.com	Shift 1	QA		");
            opLines.Add("1104	104	Dale	Britt		400	Dale.Britt@company.com	Shift 2	QC		");
            opLines.Add("1105	105	Melissa	Brock		100	Melissa.Brock@company.com	Shift 3	MGMT		");
            opLines.Add("1106	106	Lawrence	Brooks		200	Lawrence.Brooks@company.com	Shift 1	Security		");
            opLines.Add("1107	107	Catherine	Brown		300	Catherine.Brown@company.com	Shift 2			");
            opLines.Add("1108	108	Kathryn	Browning	K	400	Kathryn.Browning@company.com	Shift 3			");
            opLines.Add("1109	109	Katherine	Bruce		100	Katherine.Bruce@company.com	Shift 1			");
            opLines.Add("1110	110	Frances	Bryan		200	Frances.Bryan@company.com	Shift 2			");
            opLines.Add("1111	111	Carl	Bryant		300	Carl.Bryant@company.com	Shift 3			");
            opLines.Add("1112	112	Brenda	Buchanan		400	Brenda.Buchanan@company.com	Shift 1			");
            opLines.Add("1113	113	Anna	Buck		100	Anna.Buck@company.com	Shift 2			");
            opLines.Add("1114	114	Lois	Buckley		200	Lois.Buckley@company.com	Shift 3			");
            opLines.Add("1115	115	Doris	Buckner		300	Doris.Buckner@company.com	Shift 1			");
            // Here the ninth column (g1) is empty and the group value sits in the tenth (g2).
            // Which key a value lands under depends only on its tab position.
            opLines.Add("1116	116	Bonnie	Bullock		400	Bonnie.Bullock@company.com	Shift 2		MGMT	");
            opLines.Add("1117	117	Arthur	Burch		100	Arthur.Burch@company.com	Shift 3		Security	");
            opLines.Add("1118	118	Wayne	Burgess		200	Wayne.Burgess@company.com	Shift 1			");
            opLines.Add("1119	119	Martha	Burke		300	Martha.Burke@company.com	Shift 2		MGMT	");
            opLines.Add("1120	120	Lori	Burks		400	Lori.Burks@company.com	Shift 3		Security	");
            opLines.Add("1121	121	Leslie	Burnett		100	Leslie.Burnett@company.com	Shift 1	Clean Room		");
            opLines.Add("1122	122	Judy	Burns		200	Judy.Burns@company.com	Shift 2	Maintenance	MGMT	");
            opLines.Add("1123	123	Marjorie	Burris		300	Marjorie.Burris@company.com	Shift 3	QA	Security	");
            opLines.Add("1124	124	Evelyn	Burt	Jocye	400	Evelyn.Burt@company.com	Shift 1	QC		");
            opLines.Add("1125	125	Keith	Burton		100	Keith.Burton@company.com	Shift 2	MGMT	MGMT	");
            opLines.Add("1126	126	Martin	Bush		200	Martin.Bush@company.com	Shift 3	Security	Security	");
            opLines.Add("1127	127	Ann	Butler		300	Ann.Butler@company.com	Shift 1			");
            opLines.Add("1128	128	Stephanie	Byers		400	Stephanie.Byers@company.com	Shift 2		MGMT	");
            opLines.Add("1129	129	Benjamin	Byrd		100	Benjamin.Byrd@company.com	Shift 3		Security	");
            opLines.Add("1130	130	Aaron	Cabrera		200	Aaron.Cabrera@company.com	Shift 1			");
            opLines.Add("1131	131	Phyllis	Cain	Mable	300	Phyllis.Cain@company.com	Shift 2		MGMT	");
            opLines.Add("1132	132	Ralph	Calderon		400	Ralph.Calderon@company.com	Shift 3		Security	");
            opLines.Add("1133	133	Craig	Caldwell		100	Craig.Caldwell@company.com	Shift 1			");
            opLines.Add("1134	134	Robin	Calhoun		200	Robin.Calhoun@company.com	Shift 2		MGMT	");
            opLines.Add("1135	135	Diana	Callahan		300	Diana.Callahan@company.com	Shift 3		Security	");
            opLines.Add("1136	136	Shannon	Camacho		400	Shannon.Camacho@company.com	Shift 1			");
            opLines.Add("1137	137	Russell	Cameron		100	Russell.Cameron@company.com	Shift 2			");
            opLines.Add("1138	138	Marie	Campbell		200	Marie.Campbell@company.com	Shift 3			");
            opLines.Add("1139	139	Roy	Campos		300	Roy.Campos@company.com	Shift 1			");
            opLines.Add("1140	140	Gloria	Cannon		400	Gloria.Cannon@company.com	Shift 2			");
            opLines.Add("1141	141	Norma	Cantrell		100	Norma.Cantrell@company.com	Shift 3	Clean Room		");
            opLines.Add("1142	142	Christina	Cantu		200	Christina.Cantu@company.com	Shift 1	Maintenance		");
            opLines.Add("1143	143	Todd	Cardenas		300	Todd.Cardenas@company.com	Shift 2	QA		");
            opLines.Add("1144	144	Jeremy	Carey		400	Jeremy.Carey@company.com	Shift 3	QC		");
            opLines.Add("1145	145	Alan	Carlson		100	Alan.Carlson@company.com	Shift 1	MGMT		");
            opLines.Add("1146	146	Mildred	Carney		200	Mildred.Carney@company.com	Shift 2	Security		");
            opLines.Add("1147	147	Denise	Carpenter		300	Denise.Carpenter@company.com	Shift 3			");
            opLines.Add("1148	148	Jessica	Carr	Lauren	400	Jessica.Carr@company.com	Shift 1			");
            opLines.Add("1149	149	Albert	Carrillo		100	Albert.Carrillo@company.com	Shift 2			");
            opLines.Add("1150	150	Peggy	Carroll		200	Peggy.Carroll@company.com	Shift 3			");
            opLines.Add("1151	151	Jonathan	Carson		300	Jonathan.Carson@company.com	Shift 1			");
            opLines.Add("1152	152	Shawn	Carter		400	Shawn.Carter@company.com	Shift 2			");
            opLines.Add("1153	153	Randy	Carver		100	Randy.Carver@company.com	Shift 3			");
            opLines.Add("1154	154	Norman	Case		200	Norman.Case@company.com	Shift 1			");
            opLines.Add("1155	155	Howard	Casey		300	Howard.Casey@company.com	Shift 2			");
            opLines.Add("1156	156	Connie	Cash		400	Connie.Cash@company.com	Shift 3			");
            opLines.Add("1157	157	Samuel	Castaneda		100	Samuel.Castaneda@company.com	Shift 1			");
            opLines.Add("1158	158	Wendy	Castillo		200	Wendy.Castillo@company.com	Shift 2			");
            opLines.Add("1159	159	Eugene	Castro		300	Eugene.Castro@company.com	Shift 3			");
            opLines.Add("1160	160	Henry	Cervantes		400	Henry.Cervantes@company.com	Shift 1			");
            opLines.Add("1161	161	Justin	Chambers		100	Justin.Chambers@company.com	Shift 2	Clean Room		");
            opLines.Add("1162	162	Tracy	Chan		200	Tracy.Chan@company.com	Shift 3	Maintenance		");
            opLines.Add("1163	163	Jane	Chandler		300	Jane.Chandler@company.com	Shift 1	QA		");
            opLines.Add("1164	164	Philip	Chaney		400	Philip.Chaney@company.com	Shift 2	QC	MGMT	");
            opLines.Add("1165	165	Stanley	Chang		100	Stanley.Chang@company.com	Shift 3	MGMT	Security	");
            opLines.Add("1166	166	Theresa	Chapman		200	Theresa.Chapman@company.com	Shift 1	Security		");
            opLines.Add("1167	167	Rodney	Charles		300	Rodney.Charles@company.com	Shift 2		MGMT	");
            opLines.Add("1168	168	Anne	Chase		400	Anne.Chase@company.com	Shift 3		Security	");
            opLines.Add("1169	169	Jacqueline	Chavez		100	Jacqueline.Chavez@company.com	Shift 1			");
            opLines.Add("1170	170	Harry	Chen		200	Harry.Chen@company.com	Shift 2		MGMT	");
            opLines.Add("1171	171	Irene	Cherry		300	Irene.Cherry@company.com	Shift 3		Security	");
            opLines.Add("1172	172	Dawn	Christensen		400	Dawn.Christensen@company.com	Shift 1			");
            opLines.Add("1173	173	Fred	Christian		100	Fred.Christian@company.com	Shift 2		MGMT	");
            opLines.Add("1174	174	Gordon	Church		200	Gordon.Church@company.com	Shift 3		Security	");
            opLines.Add("1175	175	Sara	Clark		300	Sara.Clark@company.com	Shift 1			");
            opLines.Add("1176	176	Victor	Clarke		400	Victor.Clarke@company.com	Shift 2		MGMT	");
            opLines.Add("1177	177	Suzanne	Clay		100	Suzanne.Clay@company.com	Shift 3		Security	");
            opLines.Add("1178	178	Tina	Clayton		200	Tina.Clayton@company.com	Shift 1			");
            opLines.Add("1179	179	Glenn	Clements		300	Glenn.Clements@company.com	Shift 2		MGMT	");
            opLines.Add("1180	180	Andrea	Clemons		400	Andrea.Clemons@company.com	Shift 3		Security	");
            opLines.Add("1181	181	Bradley	Cleveland		100	Bradley.Cleveland@company.com	Shift 1	Clean Room		");
            opLines.Add("1182	182	Leonard	Cline		200	Leonard.Cline@company.com	Shift 2	Maintenance	MGMT	");
            opLines.Add("1183	183	Lynn	Cobb		300	Lynn.Cobb@company.com	Shift 3	QA	Security	");
            opLines.Add("1184	184	Lee	Cochran		400	Lee.Cochran@company.com	Shift 1	QC		");
            opLines.Add("1185	185	Kathy	Coffey		100	Kathy.Coffey@company.com	Shift 2	MGMT		");
            opLines.Add("1186	186	Sally	Cohen		200	Sally.Cohen@company.com	Shift 3	Security		");
            opLines.Add("1187	187	Paula	Cole		300	Paula.Cole@company.com	Shift 1			");
            opLines.Add("1188	188	Cindy	Coleman		400	Cindy.Coleman@company.com	Shift 2			");
            opLines.Add("1189	189	Darlene	Collier		100	Darlene.Collier@company.com	Shift 3			");
            opLines.Add("1190	190	Ellen	Collins		200	Ellen.Collins@company.com	Shift 1			");
            opLines.Add("1191	191	Francisco	Colon		300	Francisco.Colon@company.com	Shift 2			");
            opLines.Add("1192	192	Randall	Combs		400	Randall.Combs@company.com	Shift 3			");
            opLines.Add("1193	193	Joanne	Compton		100	Joanne.Compton@company.com	Shift 1			");
            opLines.Add("1194	194	Jeffery	Conley		200	Jeffery.Conley@company.com	Shift 2			");
            opLines.Add("1195	195	Rose	Conner		300	Rose.Conner@company.com	Shift 3			");
            opLines.Add("1196	196	Roberta	Conrad		400	Roberta.Conrad@company.com	Shift 1			");
            opLines.Add("1197	197	Jill	Contreras		100	Jill.Contreras@company.com	Shift 2			");
            opLines.Add("1198	198	Tammy	Conway		200	Tammy.Conway@company.com	Shift 3			");
            opLines.Add("1199	199	Marvin	Cook		300	Marvin.Cook@company.com	Shift 1			");
            opLines.Add("1200	200	Nicholas	Cooke		400	Nicholas.Cooke@company.com	Shift 2			");


            // Returns the same list object that is stored in opLines. A caller that changes the
            // returned list also changes the field.
            return opLines; 
        }
    }
}
