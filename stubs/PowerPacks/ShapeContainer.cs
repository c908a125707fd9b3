// Stand-in for Microsoft.VisualBasic.PowerPacks.ShapeContainer (Visual Basic Power Packs), which NuGet does not serve.
// Form1's designer only places it on the form, and all that it sets is inherited from Control; it holds no shapes.
namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : System.Windows.Forms.Control
    {
    }
}
