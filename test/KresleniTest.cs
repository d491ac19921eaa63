/*
 * Shows a 300 by 200 form, runs ZacitKreslit, then reads the screen over the client area and
 * checks its left and right edges.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using KnihovnaDLL;
using Xunit;

public class KresleniTest
{
    [Fact]
    public void PrechodVyplniKlientskouOblast()
    {
        Form formular = new Form();
        formular.ClientSize = new Size(300, 200);
        formular.Show();
        // Waits at most 100 rounds of 50 ms for the form to become active before drawing.
        for (int i = 0; i < 100 && Form.ActiveForm != formular; i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }

        new Kresleni().ZacitKreslit();

        Bitmap obraz = new Bitmap(300, 200);
        Graphics.FromImage(obraz).CopyFromScreen(formular.PointToScreen(Point.Empty), Point.Empty, obraz.Size);
        Blizko(Color.Magenta, obraz.GetPixel(0, 100));
        Blizko(Color.Orange, obraz.GetPixel(299, 100));
    }

    static void Blizko(Color cekana, Color barva)
    {
        // Allows a summed RGB difference of up to 3, so 254,1,255 still counts as magenta.
        Assert.True(Math.Abs(cekana.R - barva.R) + Math.Abs(cekana.G - barva.G) + Math.Abs(cekana.B - barva.B) <= 3, barva.ToString());
    }
}
