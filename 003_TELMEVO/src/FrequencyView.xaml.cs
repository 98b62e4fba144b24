/*
 * Draws a frequency band on two stacked SkiaSharp canvases and lets the user move the uplink and
 * downlink frequencies with a slider, step buttons and a pan gesture. The base canvas paints an
 * overall axis with the current band shaded. Connector lines run from that shaded area to a zoomed
 * band rectangle with tick marks, and the overlay canvas paints the UL/DL markers and the spacing
 * between them on top. startFreq and endFreq drive both canvases. The base paint stores bandRect
 * and then invalidates the overlay, so the overlay and the pan handler always work from the latest
 * rectangle. Band changes animate the visible range, and view-model changes move the markers.
 */
using Newtonsoft.Json;
using RSXamarinBase.Views.Controls;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TELMEVO.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static SkiaSharp.SKTextAlign;

namespace TELMEVO
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class FrequencyView : ContentView
    {
        #region FIELDS
        /// <summary>
        /// Serves as the BindingContext and as the source of UL/DL frequencies; its PropertyChanged
        /// events are routed to ValueChanged.
        /// </summary>
        ViewModels.FrequencyViewModel viewModel = new ViewModels.FrequencyViewModel();
        PanGestureRecognizer graphicSliderPan = new PanGestureRecognizer();
        /// <summary>
        /// Visible band range in MHz, animated by BandChanged; both canvases scale against it.
        /// </summary>
        float startFreq;
        float endFreq;
        /// <summary>
        /// Recomputed on every base paint; it is the right end of the overview axis.
        /// </summary>
        float maxFreq;
        /// <summary>
        /// Null when the current band has no uplink marker; the overlay then skips that marker.
        /// </summary>
        float? ulFreq;
        /// <summary>
        /// Null when the current band has no downlink marker.
        /// </summary>
        float? dlFreq;
        /// <summary>
        /// Cleared on button release to stop the press-and-hold repeat loop.
        /// </summary>
        volatile bool taskRunning = false;
        /// <summary>
        /// Incremented on each press, so a repeat loop started by an earlier press stops once a
        /// newer press begins.
        /// </summary>
        int pressCount;

        /// <summary>
        /// Set by Canvas_PaintSurface in canvas pixels and read by the overlay and pan handler; it
        /// stays empty until the first base paint.
        /// </summary>
        SKRect bandRect;
        /// <summary>
        /// Pixel span between the UL and DL markers, set by the overlay paint and used by the pan
        /// handler.
        /// </summary>
        SKRect currentSpacing;
        /// <summary>
        /// Pan TotalX at the previous update, used to turn the cumulative pan offset into a
        /// per-update delta.
        /// </summary>
        double lastX;
        #endregion

        public FrequencyView()
        {
            InitializeComponent();
            BindingContext = viewModel;
            Data.Band currentBand = Data.Data.Factory.Instance.DataObject.CurrentBand;

            // A single-frequency band is widened to a 200 MHz window, e.g. 2400 becomes
            // 2300..2500, so endFreq - startFreq is never zero in the scale factors.
            if (currentBand.LowestFrequency == currentBand.HighestFrequency)
            {
                startFreq = currentBand.LowestFrequency - 100;
                endFreq = currentBand.LowestFrequency + 100;
            }
            else
            {
                startFreq = currentBand.LowestFrequency;
                endFreq = currentBand.HighestFrequency;
            }

            // A null event argument makes ValueChanged set the markers directly, without
            // animation.
            ValueChanged(null, null);

            graphicSliderPan.PanUpdated += GraphicSliderPan_PanUpdated;
            canvas.PaintSurface += Canvas_PaintSurface;
            canvasOverlay.PaintSurface += CanvasOverlay_PaintSurface;
            canvasOverlay.GestureRecognizers.Add(graphicSliderPan);
            Data.Data.Factory.Instance.DataObject.BandChangedEvent += BandChanged;
            viewModel.PropertyChanged += ValueChanged;
        }

        #region CANVAS

        void Canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            Data.Band currentBand = Data.Data.Factory.Instance.DataObject.CurrentBand;
            SKCanvas skiaCanvas = e.Surface.Canvas;
            SKRect drawArea = skiaCanvas.LocalClipBounds;
            // Band strip height is capped at a third of the width, e.g. 900x600 pixels gives 300.
            float bandHeight = drawArea.Height >= drawArea.Width / 3 ? drawArea.Width / 3 : drawArea.Height;
            SKRect drawBox = new SKRect(drawArea.Left, drawArea.Top, drawArea.Right, drawArea.Top + bandHeight);
            // Ratio of canvas pixels to device-independent units, so text sizes stay constant
            // across screen densities.
            float heightCorrection = (float)(skiaCanvas.LocalClipBounds.Height / ((SKCanvasView)sender).Height);
            skiaCanvas.Clear(SKColors.Transparent);

            // Axis end snaps to 6000 or 90000, or to endFreq above that; e.g. endFreq 3800 gives
            // 6000 and 28000 gives 90000.
            maxFreq = endFreq <= 6000 ? 6000 : (endFreq <= 90000 ? 90000 : (endFreq));

            string channelSpacing = "Channel Spacing: " + currentBand.ChannelSpacingString;
            SKPaint strPaint = new SKPaint()
            {
                IsAntialias = true,
                Color = new SKColor(255, 255, 255),
                TextSize = 9 * heightCorrection,
                TextEncoding = SKTextEncoding.Utf8,
                Typeface = SKTypeface.FromFamilyName("RSCorpid")
            };
            string[] labels = new string[6];
            labels[0] = "0 MHz";
            // Thirds of the axis, e.g. 2000 and 4000 MHz when maxFreq is 6000.
            labels[1] = string.Format("{0} MHz", maxFreq / 3);
            labels[2] = string.Format("{0} MHz", maxFreq * 2 / 3);
            labels[3] = string.Format("{0} MHz", maxFreq);
            labels[4] = string.Format("{0} MHz", startFreq);
            labels[5] = string.Format("{0} MHz", endFreq);

            var sample = new SKRect();
            strPaint.MeasureText(labels[0], ref sample);
            // Text height plus 5 pixels, used as the gap that places labels below each box.
            var topPadding = sample.Height + 5;
            var fontMargin = 10;
            var highFrequenciesFactor = 1.4f;
            // Splits drawBox into an upper overview strip and a lower band strip; with height 300
            // the container is 290 / 1.4 ≈ 207.1 and highFrequenciesY ≈ 82.9.
            var highFrequencyContainerHeight = (drawBox.Height - fontMargin) / highFrequenciesFactor;
            var highFrequenciesY = drawBox.Height - fontMargin - highFrequencyContainerHeight;

            // Overview box is inset 16 pixels and ends above the band strip with room for its
            // labels; the band rectangle below is inset 32.
            SKRect freqBox = new SKRect(drawBox.Left + 16, drawBox.Top, drawBox.Right - 16, highFrequenciesY - topPadding - 5);
            bandRect = new SKRect(drawBox.Left + 32, highFrequenciesY + fontMargin, drawBox.Right - 32, drawBox.Bottom - topPadding - 5);
            strPaint.TextAlign = Left;
            skiaCanvas.DrawText(labels[0], freqBox.Left - 2, topPadding + freqBox.Bottom, strPaint);
            strPaint.TextAlign = Center;
            skiaCanvas.DrawText(labels[1], freqBox.Left + freqBox.Width / 3, topPadding + freqBox.Bottom, strPaint);
            skiaCanvas.DrawText(labels[2], freqBox.Left + freqBox.Width * 2 / 3, topPadding + freqBox.Bottom, strPaint);
            strPaint.TextAlign = Right;
            skiaCanvas.DrawText(labels[3], freqBox.Right + 2, topPadding + freqBox.Bottom, strPaint);
            strPaint.TextSize = 11 * heightCorrection;
            strPaint.TextAlign = Left;
            skiaCanvas.DrawText(labels[4], bandRect.Left - 2, topPadding + bandRect.Bottom + 2, strPaint);
            strPaint.TextAlign = Center;
            skiaCanvas.DrawText(channelSpacing, bandRect.MidX, topPadding + bandRect.Bottom + 2, strPaint);
            strPaint.TextAlign = Right;
            skiaCanvas.DrawText(labels[5], bandRect.Right + 2, topPadding + bandRect.Bottom + 2, strPaint);

            // Pixels per MHz on the overview axis; startX and endX are offsets from freqBox.Left.
            float scaleFactor = freqBox.Width / maxFreq;
            float startX = startFreq * scaleFactor;
            float endX = endFreq * scaleFactor;
            strPaint.StrokeWidth = 1;
            skiaCanvas.DrawLine(freqBox.Left, freqBox.Bottom, freqBox.Right, freqBox.Bottom, strPaint);

            // 49 ticks split the axis into 48 parts, so every 16th tick falls on 0, 1/3, 2/3 and
            // the end, matching the four labels.
            for (int r = 0; r < 49; r++)
            {
                float x = freqBox.Left + r * freqBox.Width / 48;
                float height = 0.0f;
                if (r % 16 == 0)
                {
                    height = freqBox.Height;
                }
                else if (r % 4 == 0)
                {
                    height = freqBox.Height / 2;
                }
                else
                {
                    height = freqBox.Height / 4;
                }
                skiaCanvas.DrawLine(x, freqBox.Bottom, x, freqBox.Top + freqBox.Height - height, strPaint);
            }

            strPaint.Color = new SKColor(85, 85, 85, 136);
            // The shaded selection starts a fifth of the way down, leaving the taller ticks
            // visible above it.
            var filledSelection = new SKRect(freqBox.Left + startX, freqBox.Top + freqBox.Height / 5, freqBox.Left + endX, freqBox.Bottom);
            var outerLeftRect = new SKRect(freqBox.Left, filledSelection.Top, filledSelection.Left, filledSelection.Bottom);
            var outerRightRect = new SKRect(filledSelection.Right, filledSelection.Top, freqBox.Right, filledSelection.Bottom);

            skiaCanvas.DrawRect(outerLeftRect, strPaint);
            skiaCanvas.DrawRect(outerRightRect, strPaint);
            strPaint.Color = new SKColor(255, 255, 255, 85);
            skiaCanvas.DrawRect(filledSelection, strPaint);

            float freqSize = endFreq - startFreq;
            // Reused as pixels per MHz inside bandRect; the overlay and the tick loop below use
            // the same mapping.
            scaleFactor = bandRect.Width / freqSize;
            strPaint.StrokeWidth = 2;
            // Four connector lines join the selection corners to bandRect, whose shaded top also
            // sits at a fifth of its height.
            skiaCanvas.DrawLine(filledSelection.Left, filledSelection.Bottom, bandRect.Left, bandRect.Bottom, strPaint);
            skiaCanvas.DrawLine(filledSelection.Right, filledSelection.Bottom, bandRect.Right, bandRect.Bottom, strPaint);
            skiaCanvas.DrawLine(filledSelection.Left, filledSelection.Top + 1, bandRect.Left, bandRect.Top + bandRect.Height / 5, strPaint);
            skiaCanvas.DrawLine(filledSelection.Right, filledSelection.Top + 1, bandRect.Right, bandRect.Top + bandRect.Height / 5, strPaint);

            strPaint.Color = new SKColor(255, 255, 255, 85);
            strPaint.StrokeWidth = 1;
            skiaCanvas.DrawRect(new SKRect(bandRect.Left, bandRect.Top + bandRect.Height / 5, bandRect.Right, bandRect.Bottom), strPaint);
            strPaint.Color = new SKColor(255, 255, 255, 255);
            skiaCanvas.DrawLine(bandRect.Left, bandRect.Top, bandRect.Left, bandRect.Bottom, strPaint);
            skiaCanvas.DrawLine(bandRect.Right, bandRect.Top, bandRect.Right, bandRect.Bottom, strPaint);
            skiaCanvas.DrawLine(bandRect.Right, bandRect.Bottom, bandRect.Left, bandRect.Bottom, strPaint);

            int step = 10;
            // Starts at the first multiple of 10 strictly above startFreq; e.g. 2300 gives 2310
            // and 2305.5 gives 2310. It stops before endFreq, so the end edges carry no tick.
            for (int r = ((int)startFreq / step + 1) * step; r < endFreq; r += step)
            {
                float x = bandRect.Left + (r - startFreq) * scaleFactor;
                float height = 0f;
                // Tick height by divisibility: full height at 1000 MHz multiples, half at 500, a
                // quarter at 100, an eighth otherwise.
                if (r % 1000 == 0)
                {
                    height = bandRect.Height;
                }
                else if (r % 500 == 0)
                {
                    height = bandRect.Height / 2;
                }
                else if (r % 100 == 0)
                {
                    height = bandRect.Height / 4;
                }
                else
                {
                    height = bandRect.Height / 8;
                }
                skiaCanvas.DrawLine(x, bandRect.Bottom - height, x, bandRect.Bottom, strPaint);
            }
            strPaint.Dispose();
            // The overlay repaints after bandRect is updated, so its markers line up with the new
            // geometry.
            canvasOverlay.InvalidateSurface();
        }

        void CanvasOverlay_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            Data.Band band = Data.Data.Factory.Instance.DataObject.CurrentBand;
            SKCanvas skiaCanvas = e.Surface.Canvas;
            SKRect drawArea = skiaCanvas.LocalClipBounds;
            float heightCorrection = (float)(skiaCanvas.LocalClipBounds.Height / ((SKCanvasView)sender).Height);
            skiaCanvas.Clear(SKColors.Transparent);

            var textPaint = new SKPaint()
            {
                IsAntialias = true,
                Color = new SKColor(255, 255, 255),
                TextSize = 10 * heightCorrection,
                TextEncoding = SKTextEncoding.Utf8,
                Typeface = SKTypeface.FromFamilyName("RSCorpid")
            };
            var sample = new SKRect();
            // The measurement of "0" is replaced later by the spacing text's own measurement.
            textPaint.MeasureText("0", ref sample);

            float freqSize = endFreq - startFreq;
            float scaleFactor = bandRect.Width / freqSize;
            // Lifted arithmetic keeps these null when the frequency is null; otherwise they are
            // pixel offsets from bandRect.Left.
            float? ul = (ulFreq - startFreq) * scaleFactor;
            float? dl = (dlFreq - startFreq) * scaleFactor;
            // Spacing in MHz; it is only displayed when both markers exist, because a single
            // marker gives a zero-width span below.
            float freqSpace = ulFreq == 0 || dlFreq == 0 ? 0 : Math.Abs(ulFreq.GetValueOrDefault() - dlFreq.GetValueOrDefault());
            float start = 0;
            float end = 0;

            // With one marker missing, start and end coincide and the spacing box is skipped.
            if (ul == null)
            {
                start = end = dl.GetValueOrDefault();
            }
            else if (dl == null)
            {
                start = end = ul.GetValueOrDefault();
            }
            else
            {
                // Orders the two offsets so currentSpacing always has Left ≤ Right, whichever of
                // UL or DL is lower.
                start = ul < dl ? ul.GetValueOrDefault() : dl.GetValueOrDefault();
                end = ul < dl ? dl.GetValueOrDefault() : ul.GetValueOrDefault();
            }
            currentSpacing = new SKRect(bandRect.Left + start, bandRect.Top, bandRect.Left + end, bandRect.Bottom);

            // Spans of 10 pixels or less get no spacing indicator.
            if (currentSpacing.Width > 10)
            {
                string freqSpaceText = string.Format("{0:F0} MHz", freqSpace);
                sample = new SKRect();
                textPaint.MeasureText(freqSpaceText, ref sample);
                textPaint.Color = new SKColor(255, 255, 255, 85);
                // The indicator sits a sixth of the height below the middle, clear of the wedges
                // at the top and bottom.
                var yCoord = currentSpacing.MidY + currentSpacing.Height / 6;
                // Half-height of the arrow-ended hexagon; the fill closes the path back to the
                // starting point.
                var cut = sample.Height / 2 + 4;

                var spacePath = new SKPath();
                spacePath.MoveTo(currentSpacing.Left, yCoord);
                spacePath.LineTo(currentSpacing.Left + cut, yCoord + cut);
                spacePath.LineTo(currentSpacing.Right - cut, yCoord + cut);
                spacePath.LineTo(currentSpacing.Right, yCoord);
                spacePath.LineTo(currentSpacing.Right - cut, yCoord - cut);
                spacePath.LineTo(currentSpacing.Left + cut, yCoord - cut);
                skiaCanvas.DrawPath(spacePath, textPaint);
                spacePath.Dispose();

                textPaint.Color = new SKColor(255, 255, 255);
                textPaint.TextAlign = Center;
                textPaint.Typeface = SKTypeface.FromFamilyName("RSCorpid");
                // The MHz text is drawn only if it fits inside the span.
                if (sample.Width <= Math.Abs(currentSpacing.Width))
                {
                    skiaCanvas.DrawText(freqSpaceText, currentSpacing.MidX, yCoord + sample.Height / 2, textPaint);
                }
            }

            textPaint.StrokeWidth = 1;

            // A TDD band shows one frequency, so this marker has wedges at both the top and the
            // bottom; ValueChanged gives TDD bands only a downlink value.
            if (band.IsTDD)
            {
                textPaint.Color = new SKColor(Settings.TDDColor);
                float tddCoord = ul == null ? dl.GetValueOrDefault() : ul.GetValueOrDefault();

                var wedgePath = new SKPath();
                wedgePath.MoveTo(bandRect.Left + tddCoord, bandRect.Top + 10);
                wedgePath.LineTo(bandRect.Left + tddCoord - 8, bandRect.Top);
                wedgePath.LineTo(bandRect.Left + tddCoord + 8, bandRect.Top);
                wedgePath.LineTo(bandRect.Left + tddCoord, bandRect.Top + 10);
                wedgePath.LineTo(bandRect.Left + tddCoord, bandRect.Bottom - 10);
                wedgePath.LineTo(bandRect.Left + tddCoord + 8, bandRect.Bottom);
                wedgePath.LineTo(bandRect.Left + tddCoord - 8, bandRect.Bottom);
                wedgePath.LineTo(bandRect.Left + tddCoord, bandRect.Bottom - 10);
                skiaCanvas.DrawPath(wedgePath, textPaint);
                // After the fill, the same path is stroked 2 pixels wide to outline the wedges.
                textPaint.Style = SKPaintStyle.Stroke;
                textPaint.StrokeWidth = 2;
                skiaCanvas.DrawPath(wedgePath, textPaint);
                wedgePath.Dispose();
            }

            textPaint.Color = new SKColor(band.IsTDD ? Settings.TDDColor : Settings.UplinkColor);
            if (ul != null)
            {
                // Uplink marker: a line from the top down to an upward-pointing wedge at the
                // bottom.
                var wedgePath = new SKPath();
                wedgePath.MoveTo(bandRect.Left + ul.GetValueOrDefault(), bandRect.Top);
                wedgePath.LineTo(bandRect.Left + ul.GetValueOrDefault(), bandRect.Bottom - 10);
                wedgePath.LineTo(bandRect.Left + ul.GetValueOrDefault() + 8, bandRect.Bottom);
                wedgePath.LineTo(bandRect.Left + ul.GetValueOrDefault() - 8, bandRect.Bottom);
                wedgePath.LineTo(bandRect.Left + ul.GetValueOrDefault(), bandRect.Bottom - 10);
                skiaCanvas.DrawPath(wedgePath, textPaint);
                textPaint.Style = SKPaintStyle.Stroke;
                textPaint.StrokeWidth = 2;
                skiaCanvas.DrawPath(wedgePath, textPaint);
                wedgePath.Dispose();
            }

            textPaint.Color = new SKColor(band.IsTDD ? Settings.TDDColor : Settings.DownlinkColor);
            if (dl != null)
            {
                // Resets to fill because an earlier block may have left the paint in stroke style.
                textPaint.Style = SKPaintStyle.Fill;
                var wedgePath = new SKPath();
                // Downlink marker: a line from the bottom up to a downward-pointing wedge at the
                // top.
                wedgePath.MoveTo(bandRect.Left + dl.GetValueOrDefault(), bandRect.Bottom);
                wedgePath.LineTo(bandRect.Left + dl.GetValueOrDefault(), bandRect.Top + 10);
                wedgePath.LineTo(bandRect.Left + dl.GetValueOrDefault() + 8, bandRect.Top);
                wedgePath.LineTo(bandRect.Left + dl.GetValueOrDefault() - 8, bandRect.Top);
                wedgePath.LineTo(bandRect.Left + dl.GetValueOrDefault(), bandRect.Top + 10);
                skiaCanvas.DrawPath(wedgePath, textPaint);
                textPaint.Style = SKPaintStyle.Stroke;
                textPaint.StrokeWidth = 2;
                skiaCanvas.DrawPath(wedgePath, textPaint);
                wedgePath.Dispose();
            }
            textPaint.Dispose();
        }

        #endregion

        #region EVENTS

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Returns early while the named layout elements are not yet available.
            if (this.ULBox == null || this.DLBox == null)
                return;

            // At 480 units or wider, the UL and DL boxes share row 0 and take their columns and
            // alignment from view-model bindings, across auto/star/auto columns.
            if (width >= 480)
            {
                Grid.SetRow(DLBox, 0);
                Grid.SetRow(ULBox, 0);
                ULBox.SetBinding(Grid.ColumnProperty, "ULBoxColumn");
                DLBox.SetBinding(Grid.ColumnProperty, "DLBoxColumn");
                DLData.SetBinding(HorizontalOptionsProperty, "DLBoxAlignment");
                DLEntryGrid.SetBinding(HorizontalOptionsProperty, "DLBoxAlignment");
                ULData.SetBinding(HorizontalOptionsProperty, "ULBoxAlignment");
                ULEntryGrid.SetBinding(HorizontalOptionsProperty, "ULBoxAlignment");
                InputGrid.ColumnDefinitions[0].Width = GridLength.Auto;
                InputGrid.ColumnDefinitions[1].Width = GridLength.Star;
                InputGrid.ColumnDefinitions[2].Width = GridLength.Auto;
            }
            else
            {
                // When narrower, the boxes stack in column 0 with rows bound to the same
                // view-model properties, and columns 1 and 2 collapse to zero width.
                Grid.SetColumn(DLBox, 0);
                Grid.SetColumn(ULBox, 0);
                DLData.HorizontalOptions = DLEntryGrid.HorizontalOptions = ULData.HorizontalOptions = ULEntryGrid.HorizontalOptions = LayoutOptions.CenterAndExpand;
                ULBox.SetBinding(Grid.RowProperty, "ULBoxColumn");
                DLBox.SetBinding(Grid.RowProperty, "DLBoxColumn");
                InputGrid.ColumnDefinitions[0].Width = GridLength.Star;
                InputGrid.ColumnDefinitions[1].Width = 0;
                InputGrid.ColumnDefinitions[2].Width = 0;
            }
        }

        void Input_Completed(object sender, EventArgs e)
        {
            // Moves focus to the slider, taking it away from the entry so the entry's Unfocused
            // handler can restore the formatted display.
            Slider.Focus();
        }

        void BandChanged(object sender, EventArgs e)
        {
            Data.Band currentBand = Data.Data.Factory.Instance.DataObject.CurrentBand;
            float newStart;
            float newEnd;

            // Same range rule as the constructor, including the ±100 MHz widening for
            // single-frequency bands.
            if (currentBand.LowestFrequency == currentBand.HighestFrequency)
            {
                newStart = currentBand.LowestFrequency - 100;
                newEnd = currentBand.LowestFrequency + 100;
            }
            else
            {
                newStart = currentBand.LowestFrequency;
                newEnd = currentBand.HighestFrequency;
            }

            var animation = new Animation();
            // Both ends animate together from the current range to the new one over 500 ms with
            // SinInOut easing at a 32 ms frame rate. Each step repaints the base canvas, which in
            // turn repaints the overlay.
            animation.Add(0, 1, new Animation(v => { startFreq = Convert.ToSingle(v); canvas.InvalidateSurface(); }, startFreq, newStart));
            animation.Add(0, 1, new Animation(v => { endFreq = Convert.ToSingle(v); canvas.InvalidateSurface(); }, endFreq, newEnd));
            animation.Commit(this, "BandChangeAnimation", 32, 500, Easing.SinInOut, (v, c) => { }, null);
        }

        void ValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Data.Band currentBand = Data.Data.Factory.Instance.DataObject.CurrentBand;
            float? newUlFreq = null;
            float? newDlFreq = null;

            // Uplink-only bands show only UL, downlink-only and TDD bands only DL, and all others
            // both.
            if (currentBand.IsUplinkOnly)
            {
                newUlFreq = viewModel.ULFrequency;
            }
            else if (currentBand.IsDownlinkOnly || currentBand.IsTDD)
            {
                newDlFreq = viewModel.DLFrequency;
            }
            else
            {
                newUlFreq = viewModel.ULFrequency;
                newDlFreq = viewModel.DLFrequency;
            }

            // Only slider movements animate; any other property change, and the initial null call,
            // applies the new values at once.
            if (e != null && e.PropertyName == "SliderValue")
            {
                var animation = new Animation();
                // If a marker was null, it starts from the other marker's value, or from 0 if both
                // were null, so it slides in from the existing marker.
                animation.Add(0, 1, new Animation(v => { dlFreq = Convert.ToSingle(v); canvasOverlay.InvalidateSurface(); }, dlFreq ?? ulFreq.GetValueOrDefault(), newDlFreq ?? newUlFreq.GetValueOrDefault()));
                // Invalidating the base canvas also repaints the overlay, since the base paint
                // invalidates it at the end.
                animation.Add(0, 1, new Animation(v => { ulFreq = Convert.ToSingle(v); canvas.InvalidateSurface(); }, ulFreq ?? dlFreq.GetValueOrDefault(), newUlFreq ?? newDlFreq.GetValueOrDefault(), finished: () =>
                {
                    // The finished callback sets the exact targets, restoring null for a marker
                    // the new band does not show.
                    dlFreq = newDlFreq;
                    ulFreq = newUlFreq;
                    canvasOverlay.InvalidateSurface();
                }));

                animation.Commit(this, "ValueChangeAnimation", 32, 500, Easing.SinInOut, (v, c) => { }, null);
            }
            else
            {
                dlFreq = newDlFreq;
                ulFreq = newUlFreq;
                canvasOverlay.InvalidateSurface();
            }
        }


        // CONTROLS

        void DownPressed(object sender, EventArgs e)
        {
            // The repeat loop waits 1 s before its first step, so a short tap changes the slider
            // only through DownReleased. After that it steps by 1 every 100 ms on the main thread
            // until release or a newer press.
            taskRunning = true;
            int press = Interlocked.Increment(ref pressCount);
            Task.Factory.StartNew(() =>
            {
                Task.Delay(1000).Wait();
                while (taskRunning && press == Volatile.Read(ref pressCount))
                {
                    Device.BeginInvokeOnMainThread(() => { Slider.Value -= 1; });
                    Task.Delay(100).Wait();
                }
            });
        }

        void ULFrequencyEntry_Focused(object sender, FocusEventArgs e)
        {
            // While editing, a two-way binding with a bare number lets the typed value flow back
            // to the view model.
            ULFrequencyEntry.SetBinding(Entry.TextProperty, new Binding() { Path = "ULFrequency", StringFormat = "{0:0.00}", Mode = BindingMode.TwoWay });
        }

        void ULFrequencyEntry_Unfocused(object sender, FocusEventArgs e)
        {
            // When not focused, a one-way binding shows the value with its unit, and the displayed
            // text is not parsed back.
            ULFrequencyEntry.SetBinding(Entry.TextProperty, new Binding() { Path = "ULFrequency", StringFormat = "{0:0.00} MHz", Mode = BindingMode.OneWay });
        }

        void DLFrequencyEntry_Focused(object sender, FocusEventArgs e)
        {
            DLFrequencyEntry.SetBinding(Entry.TextProperty, new Binding() { Path = "DLFrequency", StringFormat = "{0:0.00}", Mode = BindingMode.TwoWay });
        }


        void DLFrequencyEntry_Unfocused(object sender, FocusEventArgs e)
        {
            DLFrequencyEntry.SetBinding(Entry.TextProperty, new Binding() { Path = "DLFrequency", StringFormat = "{0:0.00} MHz", Mode = BindingMode.OneWay });
        }

        void DownReleased(object sender, EventArgs e)
        {
            // Stops the repeat loop and applies the single step that a press always produces.
            taskRunning = false;
            Slider.Value -= 1;
        }

        void UpPressed(object sender, EventArgs e)
        {
            // Mirrors DownPressed, stepping the slider up after the 1 s hold delay.
            taskRunning = true;
            int press = Interlocked.Increment(ref pressCount);
            Task.Factory.StartNew(() =>
            {
                Task.Delay(1000).Wait();
                while (taskRunning && press == Volatile.Read(ref pressCount))
                {
                    Device.BeginInvokeOnMainThread(() => { Slider.Value += 1; });
                    Task.Delay(100).Wait();
                }
            });
        }

        void UpReleased(object sender, EventArgs e)
        {
            taskRunning = false;
            Slider.Value += 1;
        }

        void GraphicSliderPan_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (Slider.IsEnabled)
            {
                // TotalX is cumulative from the gesture start, and a zero value resets lastX so
                // the first delta of a new drag is not taken from the previous one.
                if (e.TotalX == 0)
                {
                    lastX = e.TotalX;
                    return;
                }

                // Canvas pixels per device-independent unit; bandRect and currentSpacing are in
                // pixels.
                double currentZoom = (canvas.CanvasSize.Width / canvas.Width);
                double maxSlider = Slider.Maximum;
                // Travel range in device units is the band width minus the marker span. E.g. 600
                // px band, 100 px span and zoom 2 give 250 units; with Maximum 500, a 10-unit drag
                // adds 20 to the slider.
                double currentCoreSize = (bandRect.Width - currentSpacing.Width) / currentZoom;
                double scaleFactor = (maxSlider / currentCoreSize);
                double deltaX = e.TotalX - lastX;
                double scaledDeltaX = scaleFactor * deltaX;

                Slider.Value += scaledDeltaX;
                lastX = e.TotalX;
            }
        }

        #endregion
    }
}
