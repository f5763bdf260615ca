// Stand-in for the maker's framework: the company business cards screen (CommonLibrary.Businesscards.CompanyBusinessCards), which
// screens include to show a company's card. View builds its model (an including screen sets the card, its type and location);
// its elements: "CardsTable" the card (the company's name, its code beside it), "EvaluationTable" the company's evaluation and
// "SupplierContactTable" its contacts (the card holds neither: both show no row).
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class CompanyBusinessCardsController : MVCControllerBase<CompanyBusinessCardsModel>
    {
        public override string ReleaseName => "CommonLibrary";

        public override string AreaName => "Businesscards";

        public override string ControllerName => "CompanyBusinessCards";

        public override string ViewName => "CompanyBusinessCards";

        public override string ScreenCode => "CommonLibrary.Businesscards.CompanyBusinessCards";

        protected override CompanyBusinessCardsModel CreateModel() => new CompanyBusinessCardsModel();

        // Builds the model; an including screen builds the elements itself (AvoidInitializingElements).
        public ActionResult View()
        {
            InitializeModel(!AvoidCallingInitTransaction);
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeCardsTableElement();
                InitializeEvaluationTableElement();
                InitializeSupplierContactTableElement();
                OnAfterInitializeElements();
            }
            return new EmptyResult();
        }

        public virtual void InitializeCardsTableElement()
        {
            var table = Div("CardsTable");
            CompanyBusinessCardModel card = Model.Card.Value;
            if (card != null)
            {
                table.ChildElements.Add(new MVCViewSpan { Controller = this, Id = Prefix + "spnCardName", ParentElement = table, Text = new StringValueWrapper(card.Name.Value) });
                table.ChildElements.Add(new MVCViewSpan { Controller = this, Id = Prefix + "spnCardCode", ParentElement = table, Text = new StringValueWrapper(card.Code.Value) });
            }
            ViewData["CardsTable"] = table;
        }

        public virtual void InitializeEvaluationTableElement()
        {
            ViewData["EvaluationTable"] = Div("EvaluationTable");
        }

        public virtual void InitializeSupplierContactTableElement()
        {
            ViewData["SupplierContactTable"] = Div("SupplierContactTable");
        }

        private string Prefix => Model.ViewElementsPrefix.HasValue ? Model.ViewElementsPrefix.Value + "_" : string.Empty;

        private MVCViewDiv Div(string name)
        {
            return new MVCViewDiv { Controller = this, Id = Prefix + "div" + name, Name = name, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
        }
    }
}
