/*
 * Builds, on first call, the lookup control for the current amendment's awarded company and the
 * hidden field that carries its company code, then registers both with the controller under their
 * codes. The lookup initializer calls the hidden, text and button initializers so those parts
 * exist before it attaches them, and both the lookup and the hidden field take their values from
 * Model.CurrentAmendment. Its bind trigger sends an Ajax GET to FilterAwardedCompanyA with the
 * text box content, and its select trigger sends OnAwardedCompanySelectedAutoCompleteA the hidden
 * code and the text. Suggestion rows are built from Model.AwardedCompanySearchResults. Each
 * initializer checks its field for null first, so repeated calls keep and return the first
 * instance.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Converters;
using System.Linq.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Configuration;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated Controller class for the procurement step 'ChangeRequestSettingsForAmendmentSupport'.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
    #region Element members initializers

        #region AwardedCompanyA

        /// <summary>
        /// Defines the main MVCLookup with code AwardedCompanyA
        /// </summary>
        public virtual void InitializeAwardedCompanyAElement()
        {
            // The null check makes this method run its body only once: a later call returns
            // without rebuilding or registering the lookup again. ParentElement takes
            // _trAwardedCompanyRowATdCell2 as it is at this moment, so the parent link depends on
            // that cell having been initialized first.
            if (_lkpAwardedCompanyA == null)
            {
                //Instantiate the element
                _lkpAwardedCompanyA = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpAwardedCompanyA",
                    ValueNode = () => Model.CurrentAmendment.Value.AwardedCompanyName,
                    ParentElement = _trAwardedCompanyRowATdCell2,
                    Value = Model.CurrentAmendment.Value.AwardedCompanyName,
                    HiddenValue = Model.CurrentAmendment.Value.AwardedCompanyCode,
                    RemoveInputText = true,
                };

                // The hidden field is created after _lkpAwardedCompanyA is assigned because its
                // initializer sets ParentElement to _lkpAwardedCompanyA. If it had run earlier,
                // the null guard would keep that earlier instance with a null parent.
                InitializeAwardedCompanyAHiddenElement();
                _lkpAwardedCompanyA.HiddenField = _hdnAwardedCompanyAHidden;
                // Each child gets this controller assigned again after it is attached, so it is
                // set even when the child was created by an earlier call.
                _lkpAwardedCompanyA.HiddenField.Controller = this;
                InitializeAwardedCompanyATextElement();
                _lkpAwardedCompanyA.TextField = _txtAwardedCompanyAText;
                _lkpAwardedCompanyA.TextField.Controller = this;
                InitializeAwardedCompanyAButtonElement();
                _lkpAwardedCompanyA.OpenViewButton = _btnAwardedCompanyAButton;
                _lkpAwardedCompanyA.OpenViewButton.Controller = this;

                // AutoComplete is taken from the lookup itself rather than created here. Only its
                // controller is set now, and its row creator is attached further down.
                _lkpAwardedCompanyA.AutoComplete.Controller = this;

                #region MVCLookup trigger for AwardedCompanyA

                // BindTrigger is the filtering call: an Ajax GET to FilterAwardedCompanyA on this
                // area and controller, with the form blocked while it runs.
                _lkpAwardedCompanyA.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "FilterAwardedCompanyA",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The element is given as a lambda, so _txtAwardedCompanyAText is
                            // resolved when the argument is evaluated, not now. URI encoding keeps
                            // a typed value such as "A&B" as one parameter instead of splitting
                            // the query string.
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAwardedCompanyAText,
                                AddEncodeUri = true
                            }
                        }
                    })
                };

                #endregion //MVCLookup trigger for AwardedCompanyA


                #region OnSelect Triggers for AwardedCompanyA

                // The trigger is added to the OnSelectTriggers list rather than replacing it, so
                // any triggers already in the list stay.
                _lkpAwardedCompanyA.OnSelectTriggers.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "OnAwardedCompanySelectedAutoCompleteA",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // The code is read from the hidden field and the name from the
                                // text box. This matches the HiddenValue and TextValue split that
                                // each suggestion row stores below.
                                Name = "companyCode",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _hdnAwardedCompanyAHidden,
                                    AddEncodeUri = true
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "companyName",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtAwardedCompanyAText,
                                    AddEncodeUri = true
                                }
                            }
                        })
                    }
                );

                #endregion //OnSelect Triggers for AwardedCompanyA

                // Shows the open-view button attached above.
                _lkpAwardedCompanyA.DisplayButton = true;

                // Given a row index and one search-result node, this delegate builds one
                // suggestion row that has a single column.
                MVCViewAutoCompleteRowCreator<CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode> awardedCompanyCompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeRowsCreatorMethod =
                    (rowIdxAwardedCompanyAutoComplete, item) =>
                    {
                        //Instantiates the row object.
                        MVCViewAutoCompleteRow itAwardedCompanyAutoComplete = new MVCViewAutoCompleteRow(_lkpAwardedCompanyA.AutoComplete, rowIdxAwardedCompanyAutoComplete);

                        //Instantiates the column object.
                        MVCViewAutoCompleteColumn itAwardedCompanyAutoCompleteAwardedCompanyAutoComplete = new MVCViewAutoCompleteColumn(itAwardedCompanyAutoComplete);
                        // The row keeps the result's company code under HiddenValue and its name
                        // under TextValue, the two values a suggestion carries.
                        itAwardedCompanyAutoCompleteAwardedCompanyAutoComplete.DataKeyValues.Add("HiddenValue", item.Value.CompanyCode);
                        itAwardedCompanyAutoCompleteAwardedCompanyAutoComplete.DataKeyValues.Add("TextValue", item.Value.Name);
                        
                        itAwardedCompanyAutoComplete.Columns.Add(itAwardedCompanyAutoCompleteAwardedCompanyAutoComplete);

                        // The span that shows the company name comes from a separate initializer,
                        // which receives the row, the item and the row index.
                        MVCViewSpan loInputteAwardedCompanyAwardedCompanyNameA = InitializeAwardedCompanyAAwardedCompanyAutoCompleteAwardedCompanyNameAElement(itAwardedCompanyAutoComplete,item,rowIdxAwardedCompanyAutoComplete);
                        // The span goes into the column, and the column was already added to the
                        // row, so the row returned below holds both.
                        itAwardedCompanyAutoCompleteAwardedCompanyAutoComplete.Elements.Add(loInputteAwardedCompanyAwardedCompanyNameA);
                        return itAwardedCompanyAutoComplete;
                    };

                // Pairs the search results in Model.AwardedCompanySearchResults with the delegate
                // above, which is typed on the same result node type.
                _lkpAwardedCompanyA.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode, CompanyGetCompaniesWithExclusionListQueryResultSetModel>(Model.AwardedCompanySearchResults, awardedCompanyCompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeRowsCreatorMethod);


                // The identifier is attached only when an amendment exists and its name node is
                // non-null and enabled. In any other case the node keeps whatever NodeId it
                // already had.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AwardedCompanyName != null && Model.CurrentAmendment.Value.AwardedCompanyName.IsEnabled)
                {
                    // Wraps the name node and names the identifier after the
                    // txtAwardedCompanyAText input. Assigning it to NodeId links the model node to
                    // that view id.
                    MVCViewElementNodeIdentifier loInputteAwardedCompanyAText_Node_Identifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AwardedCompanyName);
                    loInputteAwardedCompanyAText_Node_Identifier.Name = "txtAwardedCompanyAText";
                    Model.CurrentAmendment.Value.AwardedCompanyName.NodeId = loInputteAwardedCompanyAText_Node_Identifier;
                }

                // Adding the MVCLookup instance -> AwardedCompanyA
                this.AddViewElementInstance("AwardedCompanyA", _lkpAwardedCompanyA);
            }
        }

        /// <summary>
        /// Defines the main MVCHidden with code AwardedCompanyAHidden
        /// </summary>
        public virtual void InitializeAwardedCompanyAHiddenElement()
        {
            // Same one-time guard as the lookup. ParentElement reads _lkpAwardedCompanyA at this
            // moment, which is why the lookup initializer calls this only after creating itself.
            if (_hdnAwardedCompanyAHidden == null)
            {
                //Instantiate the element
                _hdnAwardedCompanyAHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnAwardedCompanyAHidden",
                    Name = "hdnAwardedCompanyAHidden",
                    ValueNode = () => Model.CurrentAmendment.Value.AwardedCompanyCode,
                    ParentElement = _lkpAwardedCompanyA,
                    Value = Model.CurrentAmendment.Value.AwardedCompanyCode,
                };

                // Applies the same three conditions to the code node: the amendment exists, and
                // the node is non-null and enabled.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AwardedCompanyCode != null && Model.CurrentAmendment.Value.AwardedCompanyCode.IsEnabled)
                {
                    // The code node gets its own identifier object, with the same name string as
                    // the name node's identifier above.
                    MVCViewElementNodeIdentifier loInputteAwardedCompanyAText_Node_Identifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AwardedCompanyCode);
                    loInputteAwardedCompanyAText_Node_Identifier.Name = "txtAwardedCompanyAText";
                    Model.CurrentAmendment.Value.AwardedCompanyCode.NodeId = loInputteAwardedCompanyAText_Node_Identifier;
                }

                // Adding the MVCHidden instance -> AwardedCompanyAHidden
                this.AddViewElementInstance("AwardedCompanyAHidden", _hdnAwardedCompanyAHidden);
            }
        }
    
        #endregion // AwardedCompanyA
        #endregion // Element members initializers
    }
}
