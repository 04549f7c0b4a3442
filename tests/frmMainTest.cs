/*
 * Checks that Build removes duplicate sequence names regardless of case and sorts them, using
 * paths relative to the working directory.
 */
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SuperMap.RealEstate.ToolKits.OracleSequenceBuilder;

[TestClass]
public class frmMainTest
{
    [TestMethod]
    public void BuildWritesEachSequenceOnce()
    {
        Directory.CreateDirectory("scan");
        // Three references give only SEQ_A and SEQ_B, with SEQ_A first.
        File.WriteAllText("scan/a", "seq_b.nextval SEQ_A.NEXTVAL Seq_B.NextVal");
        new frmMain("job", new[] { "scan", "out" }).Build();
        CollectionAssert.AreEqual(new[] { "CREATE SEQUENCE SEQ_A;", "CREATE SEQUENCE SEQ_B;" }, File.ReadAllLines("out"));
    }
}
