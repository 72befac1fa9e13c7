/*
 * Checks that records written under the inherited fixture's folder come back intact: a test
 * transaction, a user found by either ID kind, and preferences. Each test writes through the
 * shared state from Privalio, then reads back through fresh objects, checking that the stored text
 * is not plain.
 */
using System;
using System.IO;
using DradaRa;
using Xunit;

namespace Tests.PRIVALIO
{
    // Transactions, users and preferences kept by PRIVALIO in its app folder (a temp folder here).
    public class StoreTests : Privalio
    {
        [Fact]
        public void WristTestTransactionIsSavedEncodedAndReadBack()
        {
            // The ccTX and ccUser constructors take g by ref, so a local copy is passed.
            var g1 = g;
            var tx = wristTest("777", "42");

            Assert.EndsWith(".ETX", tx.file);
            string raw = File.ReadAllText(tx.file);
            Assert.DoesNotContain("id2=42", raw);
            var back = new ccTX(ref g1, ref psx);
            // The file text is encoded, so it must go through g.dec before parse.
            back.parse(g.dec(raw));
            Assert.Equal(ccTX.txTypes.esd, back.type);
            Assert.Equal("42", back.u.uid2);
            // Compared to the second, as both sides are formatted the same way.
            Assert.Equal(tx.dt.ToString("yyMMddHHmmss"), back.dt.ToString("yyMMddHHmmss"));
            Assert.Equal("2", back.pfw1);
            Assert.Equal("1", g.txMeter);
            // A pass moves the user's test expiry on by the user's retest time (04:00).
            var u = new ccUser(ref g1, "777", ccUser.eIDType.uid);
            Assert.Equal(tx.dt.AddHours(4).ToString("yyyyMMddHHmm"), u.etdt.ToString("yyyyMMddHHmm"));
        }

        [Fact]
        public void UserIsStoredAndFoundByBadgeAndById()
        {
            var g1 = g;
            Assert.True(user("5001", "42").save(true));

            var byBadge = new ccUser(ref g1, "5001", ccUser.eIDType.uid);
            Assert.Equal("42", byBadge.uid2);
            Assert.Equal("Lee, Ann ", byBadge.name);
            Assert.Equal("Ann", new ccUser(ref g1, "42", ccUser.eIDType.uid2).fn);
            // Users are written encoded; an unknown badge finds nothing.
            Assert.DoesNotContain("Ann", File.ReadAllText(g.appPathUsers + "42.tid"));
            // An unknown badge gives an empty uid2 rather than throwing.
            Assert.Equal("", new ccUser(ref g1, "5002", ccUser.eIDType.uid).uid2);
        }

        [Fact]
        public void PreferencesAreSavedAndReadBack()
        {
            psx.adminTimeout = 120;
            psx.tempC = true;
            psx.unknownIDTest = "2";
            psx.save();

            // A fresh load from dir proves the values came from disk, not from psx in memory.
            var back = new ccPrefSLPXi(dir, true);
            Assert.Equal(120, back.adminTimeout);
            Assert.True(back.tempC);
            Assert.Equal("2", back.unknownIDTest);
        }
    }
}
