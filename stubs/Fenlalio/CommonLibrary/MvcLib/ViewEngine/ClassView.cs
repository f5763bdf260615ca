// Stand-in for the maker's framework: renders a screen by a new instance of its view class.
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngine
{
    using System;
    using System.IO;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    public class ClassView : IView
    {
        private readonly Type viewType;

        public ClassView(Type viewType)
        {
            this.viewType = viewType;
        }

        public void Render(ViewContext viewContext, TextWriter writer)
        {
            var view = (IClassView)Activator.CreateInstance(viewType);
            view.RenderScreen(viewContext, writer);
        }
    }
}
