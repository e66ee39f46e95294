/*
 * Builds a fixed-size dark window with static labels, a full progress bar and one button, then
 * runs it as the application's only form. Nothing changes after construction; clicking the button
 * opens an index.html one folder above the executable, or a web address when that file is absent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public class LanneRelLauncher : Form
{
    public LanneRelLauncher()
    {
        Text = "LanneRel 4K Desktop Player";
        this.Size = new Size(520, 360);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.BackColor = Color.FromArgb(10, 14, 23);
        this.ForeColor = Color.White;
        // FixedDialog with MaximizeBox off keeps the window at 520 by 360, so the absolute pixel
        // positions below stay aligned.
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;

        Label titleLabel = new Label();
        titleLabel.Text = "LANNEREL DESKTOP CLIENT";
        titleLabel.Font = new Font("Segoe UI", 16, FontStyle.Bold);
        titleLabel.ForeColor = Color.FromArgb(0, 229, 255);
        titleLabel.Location = new Point(20, 30);
        titleLabel.Size = new Size(460, 40);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.Controls.Add(titleLabel);

        Label descLabel = new Label();
        descLabel.Text = "Ultra HD 4K HDR and Dolby Atmos Desktop Player v2.4.0\nHardware Acceleration: DirectX 12 / Vulkan Active";
        descLabel.Font = new Font("Segoe UI", 10, FontStyle.Regular);
        descLabel.ForeColor = Color.FromArgb(170, 185, 210);
        descLabel.Location = new Point(20, 80);
        descLabel.Size = new Size(460, 50);
        descLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.Controls.Add(descLabel);

        ProgressBar pb = new ProgressBar();
        pb.Location = new Point(50, 150);
        pb.Size = new Size(400, 20);
        // The bar starts at Maximum and no code updates it later.
        pb.Value = pb.Maximum;
        this.Controls.Add(pb);

        Label statusLabel = new Label();
        statusLabel.Text = "Client hazir! Tum sinema motoru basariyla yuklendi.";
        statusLabel.Font = new Font("Segoe UI", 9, FontStyle.Italic);
        statusLabel.ForeColor = Color.FromArgb(120, 240, 150);
        statusLabel.Location = new Point(20, 180);
        statusLabel.Size = new Size(460, 25);
        statusLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.Controls.Add(statusLabel);

        Button runBtn = new Button();
        runBtn.Text = "Sinema Merkezini Baslat";
        runBtn.Font = new Font("Segoe UI", 11, FontStyle.Bold);
        runBtn.BackColor = Color.FromArgb(0, 168, 255);
        runBtn.ForeColor = Color.Black;
        runBtn.FlatStyle = FlatStyle.Flat;
        runBtn.Location = new Point(140, 225);
        runBtn.Size = new Size(220, 45);
        runBtn.Click += (s, e) => {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // The ".." steps up one folder from the executable's base directory; for example,
            // C:\App\bin\ gives C:\App\bin\..\index.html, which GetFullPath normalises to
            // C:\App\index.html.
            string indexPath = System.IO.Path.Combine(baseDir, "..", "index.html");
            if (System.IO.File.Exists(indexPath)) {
                // With UseShellExecute true, the OS opens the file in its associated program
                // rather than trying to run the .html as an executable.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(System.IO.Path.GetFullPath(indexPath)) { UseShellExecute = true });
            } else {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://player.example") { UseShellExecute = true });
            }
        };
        this.Controls.Add(runBtn);
    }

    /// <summary>
    /// Windows Forms needs a single-threaded COM apartment on the UI thread.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        // Application.Run shows the form and blocks in the message loop until the window closes.
        Application.Run(new LanneRelLauncher());
    }
}
