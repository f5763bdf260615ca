// Stand-in for the maker's framework: the global search screen (Index of the words typed): the objects the framework's global search
// service finds, each a link to its detail screen as the detail resolver gives it. An application's screen derives from it, with its
// own resolvers and init; the framework's own search screens are not rebuilt.
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

    public class GlobalSearchController : MVCControllerBase<GlobalSearchModel>
    {
        private INIEDetailResolver detailResolver;

        public override string ReleaseName => "Fenlalio";

        public override string AreaName => "Globalsearch";

        public override string ControllerName => "GlobalSearch";

        public override string ViewName => "GlobalSearch";

        public override string ScreenCode => "Fenlalio.Globalsearch.GlobalSearch";

        protected override GlobalSearchModel CreateModel() => new GlobalSearchModel();

        protected virtual INIEDetailResolver CreateNIEDetailResolver() => new NIEDetailResolver();

        protected virtual INIEManagementResolver CreateNIEManagementResolver() => new NIEManagementResolver();

        public virtual ActionResult Index(string words)
        {
            detailResolver = CreateNIEDetailResolver();
            InitializeModel(false);
            Model.Words.Value = words;
            InitModel();
            InitializeElements();
            InitializeScreenElements();
            return View(ViewName, Model);
        }

        protected virtual void FillQueryParameters(GlobalSearchParametersDataContract p_parameters)
        {
            p_parameters.Words = Model.Words.Value;
        }

        protected virtual void UpdateContextText(GlobalSearchParametersDataContract p_parameters)
        {
            Model.ContextText.Value = p_parameters.Words;
        }

        // Runs the search of the model's words; the objects found replace the results, or are added to them (p_append).
        protected virtual void PerformSearch(bool p_append)
        {
            var l_parameters = new GlobalSearchParametersDataContract();
            FillQueryParameters(l_parameters);
            GlobalSearchResponseMessage l_resp;
            using (var l_client = new GlobalsearchServiceClient())
                l_resp = l_client.GlobalSearch(new GlobalSearchRequestMessage(CurrentUserContext) { Parameters = l_parameters });
            if (!p_append)
                Model.Results = new MvcLib.TreeModel.NodeBase<GlobalSearchResultItemModelValueNode>();
            if (l_resp.Results == null)
                return;
            foreach (KeyValuePairDataContract l_found in l_resp.Results)
            {
                var l_item = new GlobalSearchResultItemModel();
                l_item.NieId.Value = l_found.Id;
                l_item.NieClassName.Value = l_found.Key;
                l_item.Description.Value = l_found.Value;
                Model.Results.AddChildNode(new GlobalSearchResultItemModelValueNode(l_item));
            }
        }

        // The screen's folders from the init's answer.
        protected virtual void FillModel(InitGlobalSearchModelResponseMessage p_resp)
        {
            if (p_resp.ExtraFolders == null)
                return;
            foreach (FolderDataContract l_folder in p_resp.ExtraFolders)
            {
                var l_node = new KeyValuePairModelValueNode(new KeyValuePairModel());
                l_node.Value.Key.Value = l_folder.FolderCode;
                l_node.Value.Value.Value = l_folder.Name;
                Model.ExtraFolders.AddChildNode(l_node);
            }
        }

        // The link of a found object to its detail screen (none where the resolver knows no screen of its class).
        public virtual MVCViewLink InitializeDetail1P3GenElement(MVCViewElement detailColumn, GlobalSearchResultItemModelValueNode item, int rowIdxMatchingResults)
        {
            var l_link = new MVCViewLink
            {
                Id = "lnkDetail1P3_" + rowIdxMatchingResults,
                Text = item.Value.Description
            };
            string l_url = (detailResolver ?? (detailResolver = CreateNIEDetailResolver()))
                .GetURL(item.Value.NieId.Value ?? 0, item.Value.NieClassName.Value, Model?.CurrentUrl?.Value, Model?.ContextText?.Value);
            if (l_url != null)
                l_link.Href = new StringValueWrapper(l_url);
            return l_link;
        }

        // The words' box (its form posts them back to Index) and a row of each object found.
        protected virtual void InitializeScreenElements()
        {
            var l_form = new MVCViewForm { Id = "frmGlobalSearch", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            l_form.ChildElements.Add(new MVCViewTextBox { Id = "words", Name = "words", Text = Model.Words });
            var l_results = new MVCViewDiv { Id = "divResults", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            int l_row = 0;
            foreach (GlobalSearchResultItemModelValueNode l_item in Model.Results)
            {
                var l_column = new MVCViewDiv { Id = "divDetail1P3_" + l_row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                l_column.ChildElements.Add(InitializeDetail1P3GenElement(l_column, l_item, l_row));
                l_results.ChildElements.Add(l_column);
                l_row++;
            }
            ViewData["MainForm"] = l_form;
            ViewData["Results"] = l_results;
        }
    }
}
