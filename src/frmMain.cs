/*
 * Turns the .NEXTVAL references found in a folder's files into a sorted script that creates each
 * sequence once. Two text boxes hold the scan folder and the output file, and Build reads them
 * each time it is clicked or called.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace SuperMap.RealEstate.ToolKits.OracleSequenceBuilder
{
    public class frmMain : Form
    {
        TextBox txtScanPath = new TextBox { Dock = DockStyle.Top }, txtOutFile = new TextBox { Dock = DockStyle.Top };

        /// <summary>
        /// args[0] is the scan folder and args[1] the output file, so fewer than two elements
        /// throws.
        /// </summary>
        public frmMain(string sJobID, string[] args) : this(sJobID, args[0], args[1]) { }

        public frmMain(string sJobID, string sScanPath, string sOutFile)
        {
            Text = sJobID;
            txtScanPath.Text = sScanPath;
            txtOutFile.Text = sOutFile;
            Button btnBuild = new Button { Text = "Build", Dock = DockStyle.Top };
            btnBuild.Click += delegate { try { Build(); } catch (Exception ex) { MessageBox.Show(ex.Message); } };
            Controls.AddRange(new Control[] { btnBuild, txtOutFile, txtScanPath });
        }

        public void Build()
        {
            // The lookahead keeps .NEXTVAL out of the match, and upper-casing before Distinct
            // merges seq_b and Seq_B. Subfolders are not scanned.
            File.WriteAllLines(txtOutFile.Text, Directory.GetFiles(txtScanPath.Text)
                .SelectMany(sFile => Regex.Matches(File.ReadAllText(sFile), @"(?i)\w+(?=\.NEXTVAL\b)").Cast<Match>())
                .Select(m => m.Value.ToUpperInvariant()).Distinct().OrderBy(s => s)
                .Select(s => "CREATE SEQUENCE " + s + ";"));
        }
    }
}
