using System.Windows.Forms;
using VirtuControlPanel;
using Xunit;

public class EditGameNameFormTests
{
    private static EditGameNameForm Open(string exactFileName, string friendlyName, string modeToRun)
    {
        EditGameNameForm dialog = new EditGameNameForm(exactFileName, friendlyName, modeToRun);
        dialog.Show();
        return dialog;
    }

    private static T Find<T>(Form dialog, string name) where T : Control
    {
        return (T)dialog.Controls.Find(name, true)[0];
    }

    private static void Key(Control control, Keys key)
    {
        Events.Raise(control, "OnKeyDown", new KeyEventArgs(key));
    }

    [Fact]
    public void OpensWithNamesAndMode()
    {
        EditGameNameForm dialog = Open("Tetris.exe", "Tetris", "i");
        Assert.Equal("Tetris.exe", Find<TextBox>(dialog, "textBoxExactFileName").Text);
        Assert.Equal("Tetris", Find<TextBox>(dialog, "textBoxFriendlyName").Text);
        Assert.True(Find<RadioButton>(dialog, "IModeRadioButton").Checked);
        dialog.Dispose();

        dialog = Open("Chess.exe", "Chess", "x");
        Assert.True(Find<RadioButton>(dialog, "DModeRadioButton").Checked);
        Assert.Equal("D", dialog.ModeToRun);
        dialog.Dispose();
    }

    [Fact]
    public void OkCommitsEditedNamesAndMode()
    {
        EditGameNameForm dialog = Open("Tetris.exe", "Tetris", "D");
        Find<TextBox>(dialog, "textBoxExactFileName").Text = "Pinball.exe";
        Find<TextBox>(dialog, "textBoxFriendlyName").Text = "Space Pinball";
        Find<RadioButton>(dialog, "IModeRadioButton").Checked = true;
        Find<Button>(dialog, "buttonOK").PerformClick();

        Assert.Equal("Pinball.exe", dialog.FileName);
        Assert.Equal("Space Pinball", dialog.FriendlyName);
        Assert.Equal("I", dialog.ModeToRun);
        dialog.Dispose();
    }

    [Fact]
    public void ExeNameFillsFriendlyNameOnLeaveAndEnter()
    {
        EditGameNameForm dialog = Open("", "", "D");
        TextBox exeBox = Find<TextBox>(dialog, "textBoxExactFileName");
        TextBox friendlyBox = Find<TextBox>(dialog, "textBoxFriendlyName");

        exeBox.Text = "Pinball.EXE";
        Events.Raise(exeBox, "OnLeave", System.EventArgs.Empty);
        Assert.Equal("Pinball", friendlyBox.Text);

        friendlyBox.Text = "";
        exeBox.Text = "chess";
        Events.Raise(exeBox, "OnLeave", System.EventArgs.Empty);
        Assert.Equal("chess", friendlyBox.Text);

        exeBox.Text = "Tetris.exe";
        Key(exeBox, Keys.Enter);
        Assert.Equal("Tetris.exe", friendlyBox.Text);
        dialog.Dispose();
    }

    [Fact]
    public void EnterInFriendlyNameCommitsAndEndsWithOk()
    {
        EditGameNameForm dialog = Open("Tetris.exe", "Tetris", "D");
        TextBox friendlyBox = Find<TextBox>(dialog, "textBoxFriendlyName");
        friendlyBox.Text = "Tetris Deluxe";
        Key(friendlyBox, Keys.Enter);

        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        Assert.Equal("Tetris Deluxe", dialog.FriendlyName);
        Assert.True(dialog.IsDisposed);
    }

    [Theory]
    [InlineData("buttonCancel")]
    [InlineData("textBoxExactFileName")]
    [InlineData("textBoxFriendlyName")]
    public void CancelAndEscapeCloseWithoutCommitting(string controlName)
    {
        EditGameNameForm dialog = Open("Tetris.exe", "Tetris", "I");
        Find<TextBox>(dialog, "textBoxExactFileName").Text = "Pinball.exe";
        Find<TextBox>(dialog, "textBoxFriendlyName").Text = "Pinball";
        Find<RadioButton>(dialog, "DModeRadioButton").Checked = true;
        Control control = Find<Control>(dialog, controlName);
        if (control is Button)
            ((Button)control).PerformClick();
        else
            Key(control, Keys.Escape);

        Assert.False(dialog.Visible);
        Assert.Equal("Tetris.exe", dialog.FileName);
        Assert.Equal("Tetris", dialog.FriendlyName);
        Assert.Equal("I", dialog.ModeToRun);
    }
}
