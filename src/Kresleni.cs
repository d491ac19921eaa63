/*
 * Fills the active form's client area once with a horizontal magenta-to-orange gradient, then
 * disposes the graphics and brush.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace KnihovnaDLL
{
    public class Kresleni
    {
        public void ZacitKreslit()
        {
            Form pFormular = null;
            Graphics grafikaFormu = null; 
            LinearGradientBrush stetec= null;

            // Requires a form of this application to be active, since ActiveForm is null
            // otherwise.
            pFormular = Form.ActiveForm;

            grafikaFormu = pFormular.CreateGraphics();

            Rectangle oblast;
            Point bod0;

            oblast = new Rectangle();
            bod0 = new Point(0, 0);
            oblast.Location = bod0;
            oblast.Width = pFormular.ClientSize.Width;
            oblast.Height = pFormular.ClientSize.Height;

            Color barva1;
            Color barva2;

            barva1 = Color.Magenta;
            barva2 = Color.Orange;

            // The brush uses the same rectangle as the fill, so the gradient spans the full client
            // width.
            stetec = new LinearGradientBrush(oblast, barva1, barva2, LinearGradientMode.Horizontal);

            // This drawing is not kept, so the form's next repaint clears it.
            grafikaFormu.FillRectangle(stetec, oblast);
            grafikaFormu.Dispose();
            stetec.Dispose();
        }
    }
}
