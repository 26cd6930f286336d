using System.Drawing;
using System.Windows.Forms;
using VirtuControlPanel;
using VirtuControlPanel.Custom_contols;
using Xunit;

public class ControlTests
{
    private static readonly Color VelvaViaRed = Color.FromArgb(218, 31, 40);

    private static Bitmap Draw(Control control)
    {
        Bitmap bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
        return bitmap;
    }

    private static bool Contains(Bitmap bitmap, Rectangle area, Color color)
    {
        for (int x = area.Left; x < area.Right; x++)
            for (int y = area.Top; y < area.Bottom; y++)
                if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
                    return true;
        return false;
    }

    [Fact]
    public void CheckBoxSwapsImageOnCheckAndTurnsTextWhiteWhilePressed()
    {
        CheckBox_VelvaVia checkBox = new CheckBox_VelvaVia();
        Image uncheckedImage = checkBox.Image;
        checkBox.Checked = true;
        Assert.NotNull(checkBox.Image);
        Assert.NotSame(uncheckedImage, checkBox.Image);
        checkBox.Checked = false;
        Assert.Same(uncheckedImage, checkBox.Image);

        Events.Raise(checkBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Assert.Equal(Color.White, checkBox.ForeColor);
        Events.Raise(checkBox, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Assert.Equal(Color.Black, checkBox.ForeColor);
    }

    [Fact]
    public void RadioButtonSwapsImageOnCheck()
    {
        RadioButton_VelvaVia radioButton = new RadioButton_VelvaVia();
        Image offImage = radioButton.Image;
        radioButton.Checked = true;
        Assert.NotNull(radioButton.Image);
        Assert.NotSame(offImage, radioButton.Image);
        radioButton.Checked = false;
        Assert.Same(offImage, radioButton.Image);
    }

    [Fact]
    public void CheckedListBoxDrawsRedSquareAtItemCheckBox()
    {
        CheckedListBox_VelvaVia listBox = new CheckedListBox_VelvaVia { Size = new Size(150, 80) };
        listBox.Items.AddRange(new object[] { "Tetris", "Pinball" });
        Rectangle item = listBox.GetItemRectangle(1);
        Assert.True(Contains(Draw(listBox), new Rectangle(0, item.Y, 16, 16), VelvaViaRed));
    }

    [Fact]
    public void GroupBoxDrawsBorderInBorderColor()
    {
        GroupBox_VelvaVia groupBox = new GroupBox_VelvaVia { Text = "Games", Size = new Size(120, 80) };
        Rectangle all = new Rectangle(0, 0, 120, 80);
        Assert.True(Contains(Draw(groupBox), all, VelvaViaRed));

        groupBox.BorderColor = Color.Blue;
        Bitmap drawn = Draw(groupBox);
        Assert.True(Contains(drawn, all, Color.Blue));
        Assert.False(Contains(drawn, all, VelvaViaRed));
    }

    [Fact]
    public void DoubleBufferedTabControlDrawsItsTabsThroughBuffer()
    {
        DoubleBufferedTabControl tabControl = new DoubleBufferedTabControl { Size = new Size(240, 120) };
        tabControl.TabPages.Add("Games");
        tabControl.TabPages.Add("Settings");
        Form form = new Form();
        form.Controls.Add(tabControl);
        form.Show();
        Bitmap drawn = new Bitmap(240, 120);
        using (Graphics graphics = Graphics.FromImage(drawn))
        {
            graphics.Clear(Color.Magenta);
            Events.Raise(tabControl, "OnPaint", new PaintEventArgs(graphics, new Rectangle(0, 0, 240, 120)));
        }
        Assert.False(Contains(drawn, new Rectangle(0, 0, 240, 120), Color.Magenta));
        Assert.True(Contains(drawn, new Rectangle(0, 0, 240, 30), SystemColors.ControlText));
        form.Dispose();

        DoubleBufferedTabControl unresized = new DoubleBufferedTabControl();
        unresized.TabPages.Add("Games");
        using (Graphics graphics = Graphics.FromImage(drawn))
            Events.Raise(unresized, "OnPaint", new PaintEventArgs(graphics, new Rectangle(0, 0, 200, 100)));
    }

    [Fact]
    public void DrawingAreaDrawsItsImageAtTopLeftAndText()
    {
        DrawingArea_VelvaVia drawingArea = new DrawingArea_VelvaVia(Filled(Color.Blue)) { Size = new Size(20, 20) };
        Assert.Equal(Color.Blue.ToArgb(), Draw(drawingArea).GetPixel(2, 2).ToArgb());
        drawingArea.setImage(Filled(Color.Lime));
        Assert.Equal(Color.Lime.ToArgb(), Draw(drawingArea).GetPixel(2, 2).ToArgb());

        Bitmap text = Filled(Color.White, 60, 20);
        using (Graphics graphics = Graphics.FromImage(text))
            DrawingArea_VelvaVia.DrawText(graphics, "Tetris", "Microsoft Sans Serif", 8.25f, FontStyle.Regular, Brushes.Black, new Point(0, 0));
        Assert.True(Contains(text, new Rectangle(0, 0, 60, 20), Color.Black));
    }

    private static Bitmap Filled(Color color, int width = 8, int height = 8)
    {
        Bitmap bitmap = new Bitmap(width, height);
        using (Graphics graphics = Graphics.FromImage(bitmap))
            graphics.Clear(color);
        return bitmap;
    }
}
