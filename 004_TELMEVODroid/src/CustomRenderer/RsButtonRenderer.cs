/*
 * Renders RsButton on Android by letting the standard button renderer run first. It then sets a
 * text color list, using the element's TextColor when enabled and a grey RSColor when disabled.
 * Finally it turns off all-caps text and clears the native background.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using RSXamarinBase.Style;
using TELMEVO.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(RsButton), typeof(TELMEVO.Droid.CustomRenderer.RsButtonRenderer))]
namespace TELMEVO.Droid.CustomRenderer
{
    public class RsButtonRenderer : ButtonRenderer
    {
        public RsButtonRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            RsButton button = e.NewElement as RsButton;
            // Covers both a detach (NewElement is null) and a Button that is not an RsButton,
            // which keep the base rendering.
            if (button == null)
                return;

            var nativeButton = Control;
            var csl = new Android.Content.Res.ColorStateList(new int[][] { new int[] { Android.Resource.Attribute.StateEnabled },
                                                                            new int[] { -Android.Resource.Attribute.StateEnabled },
            },

            new int[] { button.TextColor.ToAndroid(),
                        new RSColor(RSColor.ColorClass.grey, 9).Color.ToAndroid() });

            nativeButton.SetTextColor(csl);
            nativeButton.SetAllCaps(false);
            // A null background drops the platform's default button drawable, leaving only what
            // the element draws behind it.
            nativeButton.Background = null;
        }
    }
}
