/*
 * Runs the program on its own thread, waits for it to draw, checks the window's title, size and
 * three pixels, then closes the window and expects the program's thread to end.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void DrawsTheFigureAndTheFanThenEndsWhenTheWindowIsClosed()
    {
        var program = new Thread(_SmallBasicProgram._Main);
        program.Start();
        Thread.Sleep(30000);
        var form = Application.OpenForms[0];
        var picture = new Bitmap(600, 400);
        // The form belongs to the window's thread, so the copy to a bitmap goes through Invoke.
        form.Invoke((MethodInvoker)(() => form.DrawToBitmap(picture, form.ClientRectangle)));
        Assert.Equal("Pieter's awesome kunstwerk", form.Text);
        Assert.Equal(new Size(600, 400), form.ClientSize);
        Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(340, 300).ToArgb());
        Assert.NotEqual(Color.White.ToArgb(), picture.GetPixel(100, 200).ToArgb());
        Assert.Equal(Color.White.ToArgb(), picture.GetPixel(450, 200).ToArgb());
        form.Invoke((MethodInvoker)form.Close);
        Assert.True(program.Join(600000));
    }
}
