/*
 * A Label subclass that adds nothing of its own.
 */
using Xamarin.Forms;

namespace RSXamarinBase.Views.Controls
{
    public class RSLabel : Label
    {
    }
}
