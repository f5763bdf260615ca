// Plain stand-in of the missing data sheet manager (the product's questionnaire engine, which no part holds): its controller as a
// screen makes one to print a questionnaire. The engine's printing is not rebuilt: asking it to print and store a questionnaire
// refuses with NotSupportedException (no document is made up).
// It is also the controller of the questionnaire include that a screen shows (an include's model creator makes it, gives it its
// parent's context and its model's key, opens it with View and builds its main form's data sheet element): its model is kept under
// its key for the parent's later requests. The engine's questionnaire editor is not rebuilt: its element shows the sheet's rows
// (part 024's budget edit's items, as the budget service answered their lines) with the values the page posted and
// SaveDataSheetViewModel stored, one line a row.
namespace AlneDex.DataSheetManager.DataSheet.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class DataSheetManagerController : MVCControllerBase<DataSheetManagerModel>
    {
        // The id of the main form's data sheet element, which an include of the questionnaire shows.
        public const string MainFormDataSheetElementId = "MainFormDataSheet";

        private MVCViewDiv _divMainFormDataSheet;

        private DataSheetManagerController(MVCControllerBase parentController, DataSheetManagerModel model)
        {
            ParentController = parentController;
            Model = model;
        }

        // The controller of an include (its model creator sets its context, parent and model key).
        public DataSheetManagerController()
        {
        }

        public override string ReleaseName => "BusinessLine";

        public override string ViewName => "DataSheetManager";

        // The init action the model is made with: View, or Edit when opened for edition.
        private DataSheetManagerInitActionEnum _initAction = DataSheetManagerInitActionEnum.View;

        protected override DataSheetManagerModel CreateModel() => new DataSheetManagerModel(_initAction, DataSheetManagerPerspectiveEnum.Default);

        // Opens the questionnaire: makes its model (loaded from the services unless AvoidCallingInitTransaction; the engine has none
        // to call) and keeps it under its key, where the including screen's later requests find it; builds its elements unless
        // AvoidInitializingElements (an include's model creator builds them itself).
        public new ActionResult View()
        {
            InitializeModel(!AvoidCallingInitTransaction);
            if (!AvoidInitializingElements)
                InitializeMainFormDataSheetElement();
            if (HttpContext != null && HttpContext.Cache != null)
                AddModel(Model.ModelKey.Value, Model);
            return new EmptyResult();
        }

        // Opens the questionnaire for edition: as View, its model made on the Edit init action.
        public ActionResult Edit()
        {
            _initAction = DataSheetManagerInitActionEnum.Edit;
            return View();
        }

        // The answers and price list lines' values the page posted, stored as SaveDataSheetViewModel() stores them (part 024's procedure
        // edit gives them with the request's decimal places before the change); the new version of the sheet's owner comes back, none
        // when the engine gives none (then the caller keeps the version it has): the stand-in keeps no version of the owner, so none.
        public virtual int? SaveDataSheetViewModel(string jsonBusinessItemValues, string jsonPriceListLineValues, short? previousIntermediumDecimalPlaces, short? previousDecimalPlaces)
        {
            Model.JSONBusinessItemValues.Value = jsonBusinessItemValues;
            Model.JSONPriceListLineValues.Value = jsonPriceListLineValues;
            SaveDataSheetViewModel();
            return null;
        }

        // A lot added to the sheet's owner (part 024's procedure edit, after the service added it), with the questions the service removed
        // and added: the lot joins the sheet's lots and the questionnaire's rows are built again (the engine's questions are not rebuilt).
        public virtual void AddNewLot(AlneDex.Mvc.Marketplace.Tendering.Models.LotModel lot, Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> removedQuestions,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> addedQuestions)
        {
            if (lot != null && Model.Lots.HasValue)
                Model.Lots.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode(lot));
            RefreshDataSheetFlatTreeRowModels();
        }

        // Lots removed from the sheet's owner (their identifiers), with the questions the service removed and added: they leave the
        // lots' filter and the questionnaire's rows are built again without them.
        public virtual void RemoveLots(IEnumerable<string> lotIdentifiers, Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> removedQuestions,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> addedQuestions)
        {
            if (lotIdentifiers != null)
                foreach (string lotIdentifier in lotIdentifiers)
                    RemoveLotFilter(lotIdentifier);
            RemoveRows(lotIdentifiers);
        }

        // The including screen's step manager moved to the step given (its id): the items box of the sheet follows the step; written
        // plain, no part says on which steps it shows, so it stays as it is.
        public virtual void ChangeDataSheetItemBoxVisibilityOnStepChanged(string stepId)
        {
        }

        // Builds the questionnaire's rows again from the sheet (an including screen asks after it changed): the main form's element
        // shows the rows the sheet holds; the rows count as built.
        public virtual void RefreshDataSheetFlatTreeRowModels()
        {
            if (_divMainFormDataSheet != null)
                AddRowElements();
            Model.FlatTreeInitialized.Value = true;
        }

        // The division being edited was updated by the including screen (its name, its edition and confirmation states): the
        // questionnaire's division takes its values, and its rows are built again.
        public virtual void OnDivisionUpdated(AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModel division)
        {
            if (division != null && Model.CurrentDivision.HasValue)
                Model.CurrentDivision.Value.SimpleUpdate(division);
            RefreshDataSheetFlatTreeRowModels();
        }

        // An outline added to the sheet (a lot's, after the including screen saved the lot), under the parent and after the sibling
        // given, in the mode given: the engine's rows of an outline are not rebuilt, so the questionnaire's rows are built again.
        public virtual void AddOutline(AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineModel outline, string parentIdentifier, string previousSiblingIdentifier, DataSheetAddOptionsDataContract options)
        {
            RefreshDataSheetFlatTreeRowModels();
        }

        // An outline of the sheet changed (a lot's, renamed): its row is built again, with the questionnaire's rows.
        public virtual void RefreshRow(AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineModel outline)
        {
            RefreshDataSheetFlatTreeRowModels();
        }

        // The outlines of the identifiers given were removed from the sheet (the lots removed from a catalogue): the questionnaire's
        // rows are built again without them.
        public virtual void RemoveRows(IEnumerable<string> outlineIdentifiers)
        {
            RefreshDataSheetFlatTreeRowModels();
        }

        // Stores the answers and price list lines' values the page posted (JSONBusinessItemValues, JSONPriceListLineValues): each is a
        // JSON list of rows, each row its Identifier and its values by name; a row's values go to the sheet's row of that identifier (a
        // new row for an identifier the sheet does not hold), replacing those of the same names.
        public virtual void SaveDataSheetViewModel()
        {
            foreach (string json in new[] { Model.JSONBusinessItemValues.Value, Model.JSONPriceListLineValues.Value })
            {
                if (string.IsNullOrEmpty(json))
                    continue;
                foreach (Dictionary<string, object> posted in new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(json))
                {
                    object identifier;
                    if (!posted.TryGetValue("Identifier", out identifier) || identifier == null)
                        throw new FormatException("A data sheet row was posted without its Identifier.");
                    var row = Model.Rows.Find(r => r.Identifier == identifier.ToString());
                    if (row == null)
                        Model.Rows.Add(row = new AlneDex.DataSheetManager.DataSheet.RowCreatorsModel.DataSheetFlatTreeRowModel { Identifier = identifier.ToString() });
                    foreach (KeyValuePair<string, object> value in posted)
                        if (value.Key != "Identifier")
                            row.Values[value.Key] = Convert.ToString(value.Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        // The main form's data sheet element: the questionnaire editor of the division being edited, which the engine would fill with
        // the division's questions; not rebuilt, it shows the sheet's rows.
        public virtual void InitializeMainFormDataSheetElement()
        {
            if (_divMainFormDataSheet != null)
                return;
            _divMainFormDataSheet = new MVCViewDiv();
            _divMainFormDataSheet.Controller = this;
            _divMainFormDataSheet.Id = MainFormDataSheetElementId;
            AddRowElements();
            ViewElementInstances[MainFormDataSheetElementId] = _divMainFormDataSheet;
            ViewData[MainFormDataSheetElementId] = _divMainFormDataSheet;
        }

        // A line a row of the sheet: its identifier, then its values ("name: value").
        private void AddRowElements()
        {
            _divMainFormDataSheet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            foreach (var row in Model.Rows)
            {
                var line = new MVCViewDiv { Controller = this, Id = MainFormDataSheetElementId + "_" + row.Identifier, ParentElement = _divMainFormDataSheet };
                line.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                line.ChildElements.Add(new MVCViewSpan { Controller = this, ParentElement = line, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(row.Identifier) });
                foreach (KeyValuePair<string, string> value in row.Values)
                    line.ChildElements.Add(new MVCViewSpan { Controller = this, ParentElement = line, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value.Key + ": " + value.Value) });
                _divMainFormDataSheet.ChildElements.Add(line);
            }
        }

        // The perspective the questionnaire is drawn in (an including screen sets PrintMode for its print and sets the earlier one
        // back after it).
        public DataSheetManagerPerspectiveEnum DataSheetCurrentPerpective { get; set; } = DataSheetManagerPerspectiveEnum.Default;

        // The questionnaire's tree of questions as it is drawn (its nodes' expansion); the engine's tree is not rebuilt.
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData DataSheetTreeData { get; } = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData();

        // The questionnaire's print element, which an including screen prints in the place of its include: the engine would fill it
        // with the questions and answers; not rebuilt, it holds none.
        public MVCViewElement DataSheetPrint { get; private set; }

        public virtual void InitializeDataSheetPrintElement()
        {
            if (DataSheetPrint != null)
                return;
            var print = new MVCViewDiv();
            print.Controller = this;
            print.Id = "DataSheetPrint";
            print.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            DataSheetPrint = print;
        }

        // The HTML of the questionnaire's print (an including screen puts it in its PDF in the place of its include): the element
        // given or, without one, the print element, drawn in the perspective given, read-only unless editable.
        public string GetPrintQuestionnaireHTML(MVCViewElement element = null, DataSheetManagerPerspectiveEnum perspective = DataSheetManagerPerspectiveEnum.Print, bool editable = false)
        {
            DataSheetCurrentPerpective = perspective;
            InitializeDataSheetPrintElement();
            element = element ?? DataSheetPrint;
            if (!editable)
                element.ViewMode = MVCViewElementViewMode.ReadOnly;
            using (var text = new System.IO.StringWriter())
            using (var writer = new System.Web.UI.HtmlTextWriter(text))
            {
                element.Render(writer);
                writer.Flush();
                return text.ToString();
            }
        }

        // A controller on a new model, opened with the init action and perspective given, for the screen that asks.
        public static DataSheetManagerController Factory(MVCControllerBase parentController, DataSheetManagerInitActionEnum initAction, DataSheetManagerPerspectiveEnum perspective)
        {
            return new DataSheetManagerController(parentController, new DataSheetManagerModel(initAction, perspective));
        }

        // The questionnaire's PDF, a document per division, stored in the archive: the engine's printing is not rebuilt.
        public IList<DataSheetDocumentInformationDataContract> PrintAndStoreQuestionnairePDFByDivision()
        {
            throw new NotSupportedException("The data sheet manager's questionnaire printing is not rebuilt.");
        }
    

        // Part 024's procedure reply edit: the lots whose questions the questionnaire shows (a reply to a lot adds it, and removes it
        // again), kept in order.
        public IList<string> LotFilters { get; } = new List<string>();

        public virtual void AddLotFilter(string lotIdentifier)
        {
            if (!LotFilters.Contains(lotIdentifier))
                LotFilters.Add(lotIdentifier);
        }

        public virtual void RemoveLotFilter(string lotIdentifier)
        {
            LotFilters.Remove(lotIdentifier);
        }

        // The state icon and the summary of an answered question: the engine's questionnaire editor is not rebuilt, so there is no
        // cell to draw them in.
        public virtual void RefreshIconCell(DataSheetAnswerViewModelReturnDataContract state)
        {
        }

        public virtual void UpdateSummaryQuestionState(DataSheetAnswerViewModelReturnDataContract state)
        {
        }

        // The questionnaire printed and stored (its file's id), and a division's PDF: the engine's printing is not rebuilt.
        public string PrintAndStoreQuestionnaire(DataSheetManagerPerspectiveEnum perspective)
        {
            throw new NotSupportedException("The data sheet manager's questionnaire printing is not rebuilt.");
        }

        public byte[] GetDivisionPDFAsByteArray(string divisionIdentifier, string fileName)
        {
            throw new NotSupportedException("The data sheet manager's questionnaire printing is not rebuilt.");
        }
    }
}
