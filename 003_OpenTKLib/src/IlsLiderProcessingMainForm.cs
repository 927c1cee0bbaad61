/*
 * Builds the processing window entirely in code and runs the scanner files one after another on
 * the UI thread. Start reads the two file boxes. For each filled grid row it derives a scan start
 * time from the file name, builds a dataIMU and a MainProcess, stores the process in the row's Tag
 * and runs it to completion. The process reports back through the public progressUpdate,
 * gridUpdate, gridUpdateProgress, enableKML and enablePreview methods, which find the row by
 * scanner file name. Row Tags later supply the KML name and the preview file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OpenTKLib
{
    /// <summary>
    /// Main window: the navigation file, an optional post-processed trajectory and one grid row per
    /// scanner file; Start runs MainProcess on each row in turn.
    /// </summary>
    public class IlsLiderProcessingMainForm : Form
    {
        public int previewmode = 0;
        public int TIMEDIVNUM = 1;
        /// <summary>
        /// Cleared by Start, set by Stop and tested before each row starts, so this loop does not
        /// cut short a row already running.
        /// </summary>
        public bool processStopFlag = false;
        public static bool debugmode = false;
        public double MissScanWarningThresholdPercentage = 0.05;
        public double MissScanWarningThresholdPeriod = 1.0;

        public CheckBox checkBox_LASExport;
        public TextBox textBox_NavFile;
        public TextBox textBox_PPFile;
        public DataGridView dataGridView_Scan;
        public Button button_Start;
        public Button button_Stop;
        ProgressBar progressBar_All;
        Label label_Status;

        /// <summary>
        /// Grid column indices; they must match the order in which the constructor adds columns
        /// (file, time, cycles, marks, points, echoes, status, KML, preview, OK), so inserting a
        /// column earlier shifts them.
        /// </summary>
        const int COL_STATUS = 6;
        const int COL_KML = 7;
        const int COL_PREVIEW = 8;

        public IlsLiderProcessingMainForm()
        {
            Text = "ILS Lidar Processing";
            ClientSize = new Size(1000, 480);

            TableLayoutPanel files = new TableLayoutPanel();
            files.Dock = DockStyle.Top;
            files.AutoSize = true;
            files.ColumnCount = 3;
            files.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            files.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            files.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            textBox_NavFile = addFileRow(files, "Navigation file", "Navigation file(*.*)|*.*");
            textBox_PPFile = addFileRow(files, "Post-processed trajectory (optional)", "Trajectory(*.txt;*.csv)|*.txt;*.csv|All files(*.*)|*.*");

            dataGridView_Scan = new DataGridView();
            dataGridView_Scan.Dock = DockStyle.Fill;
            dataGridView_Scan.AllowUserToAddRows = true;
            dataGridView_Scan.Columns.Add("ScanFile", "Scanner file");
            dataGridView_Scan.Columns.Add("Time", "Time");
            dataGridView_Scan.Columns.Add("Cycles", "Cycles");
            dataGridView_Scan.Columns.Add("Marks", "Marks");
            dataGridView_Scan.Columns.Add("Points", "Points");
            dataGridView_Scan.Columns.Add("Echoes", "Echoes");
            DataGridViewProgressColumn status = new DataGridViewProgressColumn();
            status.HeaderText = "Status";
            status.Width = 220;
            dataGridView_Scan.Columns.Add(status);
            dataGridView_Scan.Columns.Add("Kml", "KML");
            DataGridViewButtonColumn preview = new DataGridViewButtonColumn();
            preview.HeaderText = "Preview";
            preview.Visible = false;
            dataGridView_Scan.Columns.Add(preview);
            dataGridView_Scan.Columns.Add("OK", "OK");
            dataGridView_Scan.Columns[0].Width = 300;
            // Every column but the file name is read-only, so the user can type or paste only file
            // names into the trailing new row.
            for (int i = 1; i < dataGridView_Scan.Columns.Count; i++)
            {
                dataGridView_Scan.Columns[i].ReadOnly = true;
            }
            dataGridView_Scan.CellContentClick += dataGridView_Scan_CellContentClick;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            Button addScan = new Button();
            addScan.Text = "Add scanner files...";
            addScan.AutoSize = true;
            addScan.Click += button_AddScan_Click;
            checkBox_LASExport = new CheckBox();
            checkBox_LASExport.Text = "LAS export";
            checkBox_LASExport.AutoSize = true;
            button_Start = new Button();
            button_Start.Text = "Start";
            button_Start.Click += button_Start_Click;
            button_Stop = new Button();
            button_Stop.Text = "Stop";
            button_Stop.Click += button_Stop_Click;
            progressBar_All = new ProgressBar();
            progressBar_All.Width = 200;
            label_Status = new Label();
            label_Status.AutoSize = true;
            buttons.Controls.AddRange(new Control[] { addScan, checkBox_LASExport, button_Start, button_Stop, progressBar_All, label_Status });

            Controls.Add(dataGridView_Scan);
            Controls.Add(files);
            Controls.Add(buttons);
        }

        TextBox addFileRow(TableLayoutPanel panel, string caption, string filter)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            TextBox box = new TextBox();
            box.Dock = DockStyle.Fill;
            Button browse = new Button();
            browse.Text = "...";
            browse.Width = 30;
            // Each browse button writes its choice into the text box created with it; cancelling
            // leaves the box unchanged.
            browse.Click += delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = filter;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    box.Text = dialog.FileName;
                }
            };
            panel.Controls.Add(label);
            panel.Controls.Add(box);
            panel.Controls.Add(browse);
            return box;
        }

        void button_AddScan_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string name in dialog.FileNames)
                {
                    dataGridView_Scan.Rows.Add(name);
                }
            }
        }

        void button_Start_Click(object sender, EventArgs e)
        {
            processStopFlag = false;
            button_Start.Enabled = false;
            string navFile = textBox_NavFile.Text.Trim();
            string ppFile = textBox_PPFile.Text.Trim();
            foreach (DataGridViewRow row in dataGridView_Scan.Rows)
            {
                // Skips the empty new-row line and rows without a file; the stop flag is tested
                // only after that, just before real work begins.
                if (row.IsNewRow || row.Cells[0].Value == null)
                {
                    continue;
                }
                if (processStopFlag)
                {
                    break;
                }
                string scanFile = row.Cells[0].Value.ToString();
                dataIMU imu = null;
                try
                {
                    // A name without the time gives no start time; MainProcess reports it itself.
                    string[] nameParts = Path.GetFileNameWithoutExtension(scanFile).Replace("__", ",").Replace("-", ",").Split(',');
                    DateTime scanStart;
                    // The name is split at '__', '-' and ',' alike and the second part must match
                    // yyyyMMdd_HHmmss, so a name A__B-C yields A, B and C, and B is parsed. A
                    // failed parse leaves scanStart at DateTime.MinValue.
                    DateTime.TryParseExact(nameParts.Length > 1 ? nameParts[1] : "", "yyyyMMdd_HHmmss", null, System.Globalization.DateTimeStyles.None, out scanStart);
                    imu = new dataIMU(navFile, ppFile, scanStart);
                    // Results go next to the scanner file with a .txt extension, e.g. run.bin
                    // gives run.txt.
                    MainProcess process = new MainProcess(navFile, ppFile, scanFile, Path.ChangeExtension(scanFile, ".txt"), this);
                    // Tag is set before startProcess, so enableKML and a later Preview click,
                    // which read it, see this process.
                    row.Tag = process;
                    process.startProcess(imu);
                    // When nothing set an int, the comparison is false and the cell is left alone.
                    // A value under 100, say 40 after a stop, is raised to 100 and labelled
                    // Stopped or Done.
                    if ((row.Cells[COL_STATUS].Value as int?) < 100)
                    {
                        gridUpdateProgress(scanFile, 100, Color.FromArgb(50, 153, 171), processStopFlag ? "Stopped" : "Done");
                    }
                }
                catch (Exception ex)
                {
                    // Catching per row marks only this row as failed and lets the loop go on to
                    // the next file.
                    gridUpdateProgress(scanFile, 100, Color.Red, "Error: " + ex.Message);
                }
                finally
                {
                    // Runs on success, failure and stop alike, so this row's srpp is closed before
                    // the next row opens its own.
                    if ((imu != null) && (imu.srpp != null))
                    {
                        imu.srpp.Close();
                    }
                }
            }
            // Restores the normal cursor and re-enables Start however the loop ended.
            Application.UseWaitCursor = false;
            button_Start.Enabled = true;
        }

        void button_Stop_Click(object sender, EventArgs e)
        {
            processStopFlag = true;
        }

        DataGridViewRow findRow(string scanfile)
        {
            foreach (DataGridViewRow row in dataGridView_Scan.Rows)
            {
                // Compares the full path text; with duplicate file names every update goes to the
                // first matching row.
                if (!row.IsNewRow && row.Cells[0].Value != null && row.Cells[0].Value.ToString() == scanfile)
                {
                    return row;
                }
            }
            return null;
        }

        public void progressUpdate(string message, int percent)
        {
            label_Status.Text = message;
            // ProgressBar.Value throws outside its 0 to 100 range, so the percent is clamped: 130
            // shows as 100 and -5 as 0.
            progressBar_All.Value = Math.Max(0, Math.Min(100, percent));
        }

        public void gridUpdate(string scanfile, int column, string text)
        {
            DataGridViewRow row = findRow(scanfile);
            if (row != null)
            {
                row.Cells[column].Value = text;
            }
        }

        public void gridUpdateProgress(string scanfile, int percent, Color color, string text)
        {
            DataGridViewRow row = findRow(scanfile);
            if (row != null)
            {
                DataGridViewProgressCell cell = (DataGridViewProgressCell)row.Cells[COL_STATUS];
                cell.ProgressColor = color;
                cell.ProgressText = text;
                cell.Value = percent;
                // Colour and text are not the cell's value, so the cell is redrawn explicitly to
                // show them even when the percent is unchanged.
                dataGridView_Scan.InvalidateCell(cell);
            }
        }

        public void enableKML(string scanfile)
        {
            DataGridViewRow row = findRow(scanfile);
            // Without a MainProcess in Tag there is no KML name to show, and the cell stays as it
            // was.
            if (row != null && row.Tag is MainProcess)
            {
                row.Cells[COL_KML].Value = ((MainProcess)row.Tag).kmlfilename;
            }
        }

        public void enablePreview(string scanfile)
        {
            DataGridViewRow row = findRow(scanfile);
            if (row != null)
            {
                // The text doubles as the marker the click handler checks; the column itself stays
                // hidden until ShowPreviewVisible.
                row.Cells[COL_PREVIEW].Value = "Preview";
            }
        }

        public void ShowPreviewVisible()
        {
            dataGridView_Scan.Columns[COL_PREVIEW].Visible = true;
        }

        void dataGridView_Scan_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != COL_PREVIEW)
            {
                return;
            }
            DataGridViewRow row = dataGridView_Scan.Rows[e.RowIndex];
            // Only rows marked by enablePreview and holding a MainProcess open a viewer; clicks on
            // an unmarked button do nothing.
            if ("Preview".Equals(row.Cells[COL_PREVIEW].Value) && row.Tag is MainProcess)
            {
                using (LightViewer.PreviewWindow preview = new LightViewer.PreviewWindow(((MainProcess)row.Tag).previewFilename))
                {
                    // Releases the grid's mouse capture before Run, which blocks in the viewer's
                    // own loop at 30 updates per second until the viewer closes; the using block
                    // then disposes the window.
                    dataGridView_Scan.Capture = false;
                    preview.Run(30.0);
                }
            }
        }
    }
}
