/// <summary>
/// Draws a stick figure and then fans two million randomly coloured lines across a Small Basic
/// graphics window. _Main sets the window size and pen, outlines a head, eye, body and arm, then
/// loops. Each pass picks a random colour and draws a line from one fixed point to a random
/// endpoint. The static fields i, x and y hold the loop counter and that endpoint between passes.
/// </summary>
internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive i;

    private static Microsoft.SmallBasic.Library.Primitive x;

    private static Microsoft.SmallBasic.Library.Primitive y;

    internal static void _Main()
    {
        // Starts the Small Basic runtime ahead of the window settings; EndProgram below pairs with
        // it.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = ((Microsoft.SmallBasic.Library.Primitive)"Pieter's awesome kunstwerk");
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = ((Microsoft.SmallBasic.Library.Primitive)600d);
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = ((Microsoft.SmallBasic.Library.Primitive)400d);
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = ((Microsoft.SmallBasic.Library.Primitive)3d);
        Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = ((Microsoft.SmallBasic.Library.Primitive)"black");
        // Head
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawEllipse(((Microsoft.SmallBasic.Library.Primitive)302d), ((Microsoft.SmallBasic.Library.Primitive)180d), ((Microsoft.SmallBasic.Library.Primitive)50d), ((Microsoft.SmallBasic.Library.Primitive)50d));
        // Left eye
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawEllipse(((Microsoft.SmallBasic.Library.Primitive)307d), ((Microsoft.SmallBasic.Library.Primitive)190d), ((Microsoft.SmallBasic.Library.Primitive)10d), ((Microsoft.SmallBasic.Library.Primitive)10d));
        // Body
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(((Microsoft.SmallBasic.Library.Primitive)340d), ((Microsoft.SmallBasic.Library.Primitive)324d), ((Microsoft.SmallBasic.Library.Primitive)340d), ((Microsoft.SmallBasic.Library.Primitive)224d));
        // Left arm
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(((Microsoft.SmallBasic.Library.Primitive)340d), ((Microsoft.SmallBasic.Library.Primitive)250d), ((Microsoft.SmallBasic.Library.Primitive)280d), ((Microsoft.SmallBasic.Library.Primitive)254d));
        // Runs 2,000,000 passes; the Primitive comparison is turned into a bool for the loop test.
        for (i = 1d ; Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= 2e+06)) ; i = (i + 1d)) {
            Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
            // GetRandomNumber(200) gives 1 to 200, so x ends up 0 to 199; likewise y spans 0 to
            // 399, the window height.
            x = (Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)200d) - 1d);
            y = (Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)400d) - 1d);
            // Every line starts at (300, 200), just left of the head, and since x is at most 199
            // each line fans leftward.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(((Microsoft.SmallBasic.Library.Primitive)300d), ((Microsoft.SmallBasic.Library.Primitive)200d), x, y);
        }
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
