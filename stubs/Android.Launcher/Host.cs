// Stands in for the Android host's part of starting an app (the launcher and ActivityThread): it creates the
// Application, creates and starts the activity marked MainLauncher, and shows its window. Here the window is
// written out: what the shown pages display as lines of text (titles, toolbar items, texts, list items, the
// native views of renderers, cells drawn by theirs) and each SKCanvasView as a PNG; a tap reaches the first thing
// showing the text, a typed value the input field after a label.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Android.Launcher
{
    public class Host
    {
        // the screen, in Forms units (dp)
        static readonly Rectangle Screen = new Rectangle(0, 0, 360, 640);

        readonly string canvasFolder;
        int shown;

        public Host(string canvasFolder)
        {
            this.canvasFolder = canvasFolder;
        }

        public Activity Activity { get; private set; }

        // The activity marked MainLauncher in the assemblies built for Android beside this host.
        public Activity Start()
        {
            var activityType = Directory.GetFiles(AppContext.BaseDirectory, "*.dll")
                .SelectMany(AndroidTypes)
                .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Activity = (Activity)Activator.CreateInstance(activityType);
            Activity.Attach(new Android.App.Application());
            Activity.PerformCreate(null);
            Activity.PerformStart();
            return Activity;
        }

        static IEnumerable<System.Type> AndroidTypes(string file)
        {
            try
            {
                var assembly = Assembly.LoadFrom(file);
                return assembly.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android") ? assembly.GetTypes() : System.Type.EmptyTypes;
            }
            catch (BadImageFormatException)
            {
                return System.Type.EmptyTypes;
            }
        }

        // What the shown page displays, a line each; writes its canvases as PNGs.
        public List<string> Show() => OnMainThread(() =>
        {
            shown++;
            var items = Items();
            int canvases = 0;
            foreach (var item in items.Where(i => i.Canvas != null))
                item.Line = new string(' ', item.Depth * 2) + "<canvas " + WritePng(item.Canvas, $"screen{shown}-canvas{++canvases}.png") + ">";
            return items.Select(i => i.Line).ToList();
        });

        // Taps the first thing shown (list item, button, toolbar item, segment, clickable cell) that shows the text;
        // the tap runs on the host's thread, as the app may wait there for work that needs the main thread.
        public bool Tap(string text)
        {
            var item = OnMainThread(() => Items().FirstOrDefault(i => i.Tap != null && (i.Text == text || i.Detail == text)));
            item?.Tap();
            return item != null;
        }

        // Types the value into the input field that follows the label showing the text, as on a device: the field
        // gets focus, its text becomes the value, return is pressed, the field loses focus.
        public bool Type(string label, string value)
        {
            var input = OnMainThread(() => Items().SkipWhile(i => i.Text != label || i.Tap != null).FirstOrDefault(i => i.Input != null)?.Input);
            if (input == null)
                return false;
            var controller = (IElementController)input;
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            controller.SetValueFromRenderer(Entry.TextProperty, value);
            (input as IEntryController)?.SendCompleted();
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            return true;
        }

        // The window is read and painted on the main thread, between the app's own work there (here it runs at once).
        static T OnMainThread<T>(Func<T> func)
        {
            T result = default;
            Device.BeginInvokeOnMainThread(() => result = func());
            return result;
        }

        class Item
        {
            public int Depth;
            public string Line;
            public string Text;
            public string Detail;
            public Action Tap;
            public InputView Input;
            public SKCanvasView Canvas;
        }

        List<Item> Items()
        {
            var items = new List<Item>();
            AddPage(items, Xamarin.Forms.Application.Current.MainPage, 0);
            return items;
        }

        static void Add(List<Item> items, int depth, string line, string text = null, Action tap = null) =>
            items.Add(new Item { Depth = depth, Line = new string(' ', depth * 2) + line, Text = text, Tap = tap });

        void AddPage(List<Item> items, Page page, int depth)
        {
            switch (page)
            {
                case FlyoutPage flyoutPage:
                    AddPage(items, flyoutPage.Flyout, depth);
                    AddPage(items, flyoutPage.Detail, depth);
                    return;
                case NavigationPage navigationPage:
                    AddPage(items, navigationPage.CurrentPage, depth);
                    return;
            }
            Add(items, depth, "# " + page.Title);
            foreach (var toolbarItem in page.ToolbarItems)
                Add(items, depth + 1, $"[{toolbarItem.Text}]", toolbarItem.Text, ((IMenuItemController)toolbarItem).Activate);
            if (page is ContentPage contentPage && contentPage.Content != null)
            {
                if (page.Bounds != Screen)
                    page.Layout(Screen);
                AddView(items, contentPage.Content, depth + 1);
            }
        }

        void AddView(List<Item> items, View view, int depth)
        {
            if (!view.IsVisible)
                return;
            if (view is Xamarin.Forms.Button button)
            {
                // a tap presses, releases and clicks a button, drawn by a renderer or not
                var controller = (IButtonController)button;
                Add(items, depth, $"[{button.Text}]", button.Text, () => { controller.SendPressed(); controller.SendReleased(); controller.SendClicked(); });
                return;
            }
            if (Platform.GetRenderer(view)?.View is AView nativeView)
            {
                AddNative(items, nativeView, depth);
                return;
            }
            switch (view)
            {
                case Label label:
                    Add(items, depth, label.FormattedText?.ToString() ?? label.Text, label.FormattedText?.ToString() ?? label.Text);
                    break;
                case InputView input:
                    Add(items, depth, $"[{input.GetValue(Entry.TextProperty) ?? input.Placeholder}]");
                    items[items.Count - 1].Input = input;
                    break;
                case SKCanvasView canvas:
                    items.Add(new Item { Depth = depth, Canvas = canvas });
                    break;
                case ListView list:
                    AddList(items, list, depth);
                    break;
                case ContentView contentView when contentView.Content != null:
                    AddView(items, contentView.Content, depth);
                    break;
                case ScrollView scrollView when scrollView.Content != null:
                    AddView(items, scrollView.Content, depth);
                    break;
                case Layout<View> layout:
                    foreach (var child in layout.Children)
                        AddView(items, child, depth);
                    break;
            }
        }

        void AddList(List<Item> items, ListView list, int depth)
        {
            if (!list.IsGroupingEnabled)
            {
                for (int i = 0; i < list.TemplatedItems.Count; i++)
                {
                    int index = i;
                    AddCell(items, list.TemplatedItems[i], depth, () => list.NotifyRowTapped(index, list.TemplatedItems[index]));
                }
                return;
            }
            for (int g = 0; g < list.TemplatedItems.Count; g++)
            {
                var group = ((ITemplatedItemsList<Cell>)list.TemplatedItems).GetGroup(g);
                if (group.HeaderContent != null)
                    AddCell(items, group.HeaderContent, depth, null, "## ");
                for (int i = 0; i < group.Count; i++)
                {
                    int groupIndex = g, inGroupIndex = i;
                    AddCell(items, group[i], depth + 1, () => list.NotifyRowTapped(groupIndex, inGroupIndex, group[inGroupIndex]));
                }
            }
        }

        void AddCell(List<Item> items, Cell cell, int depth, Action tap, string prefix = "- ")
        {
            // a cell drawn by its renderer shows its native view's texts; a tap clicks the view when it is clickable
            if (CellFactory.GetCell(cell, Activity) is AView nativeView)
            {
                var texts = new List<string>();
                AddTexts(texts, nativeView);
                AddCellLine(items, depth, prefix, texts.First(), texts.Skip(1).FirstOrDefault(), nativeView.Clickable ? () => nativeView.PerformClick() : tap);
                return;
            }
            switch (cell)
            {
                case TextCell textCell:
                    AddCellLine(items, depth, prefix, textCell.Text, textCell.Detail, tap);
                    break;
                case ViewCell viewCell:
                    AddView(items, viewCell.View, depth);
                    break;
            }
        }

        static void AddCellLine(List<Item> items, int depth, string prefix, string text, string detail, Action tap)
        {
            Add(items, depth, prefix + text + (string.IsNullOrEmpty(detail) ? "" : $" ({detail})"), text, tap);
            items[items.Count - 1].Detail = detail;
        }

        static void AddTexts(List<string> texts, AView view)
        {
            if (view is Android.Widget.TextView textView && !string.IsNullOrEmpty(textView.Text))
                texts.Add(textView.Text);
            for (int i = 0; view is AViewGroup group && i < group.ChildCount; i++)
                AddTexts(texts, group.GetChildAt(i));
        }

        // a renderer's native view: its texts, a radio button with its state
        static void AddNative(List<Item> items, AView view, int depth)
        {
            switch (view)
            {
                case Android.Widget.RadioButton radio:
                    var state = !radio.Enabled ? "-" : radio.Checked ? "x" : " ";
                    Add(items, depth, $"({state}) {radio.Text}", radio.Text, () => radio.PerformClick());
                    break;
                case Android.Widget.TextView textView:
                    Add(items, depth, textView.Text);
                    break;
                case AViewGroup group:
                    for (int i = 0; i < group.ChildCount; i++)
                        AddNative(items, group.GetChildAt(i), depth);
                    break;
            }
        }

        string WritePng(SKCanvasView canvas, string name)
        {
            var path = Path.Combine(canvasFolder, name);
            bool painted = false;
            EventHandler<SKPaintSurfaceEventArgs> write = (sender, e) =>
            {
                painted = true;
                using (var image = e.Surface.Snapshot())
                using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                using (var file = File.Create(path))
                    data.SaveTo(file);
            };
            // after the view's own painting
            canvas.PaintSurface += write;
            canvas.InvalidateSurface();
            canvas.PaintSurface -= write;
            return painted ? name : "not painted";
        }
    }
}
