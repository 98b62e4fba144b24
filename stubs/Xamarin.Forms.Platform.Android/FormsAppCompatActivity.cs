// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: LoadApplication sets the app and gives each
// element of its pages whose type has an ExportRenderer registration its renderer, made with this activity as Context
// (as pages and views come and go); OnStart starts the app.
using System;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        Xamarin.Forms.Application _application;

        protected void LoadApplication(Xamarin.Forms.Application application)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            Xamarin.Forms.Application.Current = application;
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });

            application.DescendantAdded += (sender, e) => CreateRenderer(e.Element);
            application.DescendantRemoved += (sender, e) => DisposeRenderers(e.Element);
            if (application.MainPage != null)
                CreateRenderers(application.MainPage);
        }

        protected override void OnStart()
        {
            base.OnStart();
            _application?.SendStart();
        }

        void CreateRenderers(Element element)
        {
            CreateRenderer(element);
            foreach (var child in ((IElementController)element).LogicalChildren)
                CreateRenderers(child);
        }

        void CreateRenderer(Element element)
        {
            if (!(element is VisualElement view))
                return;
            // every element shows natively, those without a registration through Xamarin.Forms' own renderers
            view.IsPlatformEnabled = true;
            if (Platform.GetRenderer(view) != null)
                return;
            var rendererType = Registrar.Registered.GetHandlerTypeForObject(view);
            if (rendererType == null)
                return;
            var renderer = (IVisualElementRenderer)Activator.CreateInstance(rendererType, this);
            Platform.SetRenderer(view, renderer);
            renderer.SetElement(view);
        }

        void DisposeRenderers(Element element)
        {
            if (element is VisualElement view && Platform.GetRenderer(view) is IDisposable renderer)
            {
                Platform.SetRenderer(view, null);
                renderer.Dispose();
            }
        }
    }
}
