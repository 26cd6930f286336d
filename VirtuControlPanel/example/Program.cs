using System;
using System.Drawing;
using System.Windows.Forms;
using VirtuControlPanel.Custom_contols;

namespace VirtuControlPanel
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Form form = new Form { Text = "VirtuControlPanel example", ClientSize = new Size(420, 400) };

            CheckBox_VelvaVia checkBox = new CheckBox_VelvaVia { Text = "Check box", Location = new Point(10, 10), Size = new Size(180, 24) };
            RadioButton_VelvaVia radioButton = new RadioButton_VelvaVia { Text = "Radio button", Location = new Point(10, 40), Size = new Size(180, 24) };
            CheckedListBox_VelvaVia listBox = new CheckedListBox_VelvaVia { Location = new Point(10, 70), Size = new Size(180, 80) };
            listBox.Items.AddRange(new object[] { "Tetris", "Pinball", "Chess" });
            GroupBox_VelvaVia groupBox = new GroupBox_VelvaVia { Text = "Group box", Location = new Point(210, 10), Size = new Size(200, 140) };
            DoubleBufferedTabControl tabControl = new DoubleBufferedTabControl { Location = new Point(10, 160), Size = new Size(400, 120) };
            tabControl.TabPages.Add("Games");
            tabControl.TabPages.Add("Settings");
            DrawingArea_VelvaVia drawingArea = new DrawingArea_VelvaVia(SystemIcons.Information.ToBitmap()) { Location = new Point(10, 290), Size = new Size(48, 48) };

            Button editButton = new Button { Text = "Edit game...", Location = new Point(10, 350), Size = new Size(120, 30) };
            editButton.Click += delegate
            {
                EditGameNameForm dialog = new EditGameNameForm(args[0], args[1], args[2]);
                DialogResult result = dialog.ShowDialog(form);
                Console.WriteLine("DialogResult: " + result);
                Console.WriteLine("FileName: " + dialog.FileName);
                Console.WriteLine("FriendlyName: " + dialog.FriendlyName);
                Console.WriteLine("ModeToRun: " + dialog.ModeToRun);
            };

            form.Controls.AddRange(new Control[] { checkBox, radioButton, listBox, groupBox, tabControl, drawingArea, editButton });
            Application.Run(form);
        }
    }
}
