/*
 * Builds, once per controller instance, the form elements of a bulk-action search panel: two date
 * boxes for a last-change range, a state drop-down and a search button. Each Initialize method
 * does nothing if its backing field is already set. Otherwise it creates the element, binds it to
 * a value node under Model.SearchCriteria, gives that node an identifier and label, and stores the
 * element in ViewData under its id. The button's click posts by Ajax to QuickSearchAjax. It reads
 * the keyword box through the _txtAllWords2Search field when the trigger is evaluated, so that box
 * need not exist yet when the button is built.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    
    
    
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel>
    {
        
        public virtual void InitializeLastChangeDateFromElement()
        {


            // The null check makes repeated calls harmless: the first call builds the element and
            // later calls keep that same instance, both in the field and in ViewData.
            if(_dtmbLastChangeDateFrom == null)
            {
            
                // One wrapper instance serves as both help text and title, so those two always
                // show the same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelStringResource = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Change Date from");
                this._dtmbLastChangeDateFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Certificatekb.RecognizedCertificateManagementBulkAction.dtmbLastChangeDateFrom")
                {
                    Controller = this,
                    Id = "dtmbLastChangeDateFrom",
                    Name = "dtmbLastChangeDateFrom",
                    ValueNode = () =>
                    {
                        // A lambda, so the binding reads SearchCriteria each time it is invoked
                        // rather than fixing the node at construction.
                        return base.Model.SearchCriteria.Value.LastChangeDateFrom;
                    },
                    HelpText = labelStringResource,
                    Title = labelStringResource
                };
                // Value is set from the same node the ValueNode lambda returns at this moment.
                _dtmbLastChangeDateFrom.Value = base.Model.SearchCriteria.Value.LastChangeDateFrom;
                // ValidateWorkingHours is evaluated once, here, with the element and a key that
                // spells the model path Model.SearchCriteria.LastChangeDateFrom with underscores;
                // only its boolean result is kept in the wrapper.
                _dtmbLastChangeDateFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbLastChangeDateFrom, "Model_SearchCriteria_LastChangeDateFrom"));

                // The identifier wraps the model node and is then assigned back as that node's
                // NodeId, so the node and its identifier refer to each other.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbLastChangeDateFromElementLabelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.LastChangeDateFrom);
                dtmbLastChangeDateFromElementLabelNodeId.Name = "dtmbLastChangeDateFrom";
                base.Model.SearchCriteria.Value.LastChangeDateFrom.NodeId = dtmbLastChangeDateFromElementLabelNodeId;
                // The label text is a separate wrapper from the one at the top of the method,
                // though it holds the same words.
                dtmbLastChangeDateFromElementLabelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Change Date from");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dtmbLastChangeDateFromElementLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.dtmbLastChangeDateFrom")
                {
                    Id = "LastChangeDateFromLabel",
                    Controller = this,
                    Text = dtmbLastChangeDateFromElementLabelNodeId.Label
                };
                // Linking the label lets the date box be rendered together with its caption.
                _dtmbLastChangeDateFrom.AssociatedLabel = dtmbLastChangeDateFromElementLabel;
                // The ViewData key matches the element's Id and Name, which is how a view can look
                // the element up.
                ViewData["dtmbLastChangeDateFrom"] = _dtmbLastChangeDateFrom;
            
            }
        }
        
        /// <summary>
        /// Same steps as the from-date element, bound to LastChangeDateTo; the two boxes together
        /// form the date range.
        /// </summary>
        public virtual void InitializeLastChangeDateToElement()
        {


            if(_dtmbLastChangeDateTo == null)
            {
            
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelStringResource = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Change Date to");
                this._dtmbLastChangeDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Certificatekb.RecognizedCertificateManagementBulkAction.dtmbLastChangeDateTo")
                {
                    Controller = this,
                    Id = "dtmbLastChangeDateTo",
                    Name = "dtmbLastChangeDateTo",
                    ValueNode = () =>
                    {
                        return base.Model.SearchCriteria.Value.LastChangeDateTo;
                    },
                    HelpText = labelStringResource,
                    Title = labelStringResource
                };
                _dtmbLastChangeDateTo.Value = base.Model.SearchCriteria.Value.LastChangeDateTo;
                // Validation key follows the same underscore pattern, here for
                // Model.SearchCriteria.LastChangeDateTo.
                _dtmbLastChangeDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbLastChangeDateTo, "Model_SearchCriteria_LastChangeDateTo"));

                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbLastChangeDateToElementLabelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.LastChangeDateTo);
                dtmbLastChangeDateToElementLabelNodeId.Name = "dtmbLastChangeDateTo";
                base.Model.SearchCriteria.Value.LastChangeDateTo.NodeId = dtmbLastChangeDateToElementLabelNodeId;
                dtmbLastChangeDateToElementLabelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Change Date to");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dtmbLastChangeDateToElementLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.dtmbLastChangeDateTo")
                {
                    Id = "LastChangeDateToLabel",
                    Controller = this,
                    Text = dtmbLastChangeDateToElementLabelNodeId.Label
                };
                _dtmbLastChangeDateTo.AssociatedLabel = dtmbLastChangeDateToElementLabel;
                ViewData["dtmbLastChangeDateTo"] = _dtmbLastChangeDateTo;
            
            }
        }
        
        public virtual void InitializeStateElement()
        {


            if(_selState == null)
            {
            
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelStringResource = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Help text and title use the wrapper built just above, while the visible caption
                // comes from the label text set further down.
                this._selState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagementBulkAction.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () =>
                    {
                        return base.Model.SearchCriteria.Value.State;
                    },
                    HelpText = labelStringResource,
                    Title = labelStringResource
                };
                _selState.LoadMSDropdownScript = false;
                _selState.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down;
                // Options are produced from Model.BaseStates, one per value node, through the
                // lambda below.
                _selState.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(base.Model.BaseStates, (itemState) =>
                {
                    // For a state member named M with underlying value 3, the option code is
                    // "CommonLibrary.Common.BaseState.M", the displayed text is "M" and the
                    // submitted value is "3".
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemState.Value.ToString()),
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemState.Value).ToString()),
                        Selected = (base.Model.SearchCriteria.Value.State.HasValue && base.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))
                    };
                });
                // Registers the screen code that serves as the prefix of the option codes built
                // above.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selStateElementLabelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.State);
                selStateElementLabelNodeId.Name = "selState";
                // As with the date boxes, the State node and its identifier are linked both ways.
                base.Model.SearchCriteria.Value.State.NodeId = selStateElementLabelNodeId;
                selStateElementLabelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activation State");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel selStateElementLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = selStateElementLabelNodeId.Label
                };
                _selState.AssociatedLabel = selStateElementLabel;
                ViewData["selState"] = _selState;
            
            }
        }
        
        public virtual void InitializeGoButtonElement()
        {


            // Lazy creation as above; on later calls the click trigger is not added a second time.
            if(_btnGoButton == null)
            {
            
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringResource = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = stringResource,
                    Title = stringResource,
                    Text = stringResource
                };
                // The block runs only when Text is a format wrapper. Each sub-value then becomes
                // an entry with an empty key, a missing value becomes an empty string, and the
                // list is serialized into the data-sentencevalues attribute.
                if ((_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (_btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> subParameter in wrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = "",
                            value = ((subParameter.HasValue ? subParameter.Value : ""))
                        });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }

                // The trigger posts by Ajax to QuickSearchAjax on this controller in AREA_NAME and
                // blocks the form while the request is pending.
                this._btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "RecognizedCertificateManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // Perspective and initAction are turned into strings now, at build
                                // time, so later changes to the model do not reach the request.
                                Name = "perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element = () =>
                                    {
                                        // The field is read only when the trigger evaluates the
                                        // argument, which is what allows the keyword box to be
                                        // built after the button; the value is URI-encoded.
                                        return this._txtAllWords2Search;
                                    },
                                    AddEncodeUri = true
                                } ,
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")
                            }}
                    )
                });
                // The button goes into ViewData before GetServiceActionConfiguration is called
                // with the one action the trigger targets.
                ViewData["btnGoButton"] = _btnGoButton;
                GetServiceActionConfiguration(new string[] {
                        "RecognizedCertificateManagementBulkAction.QuickSearchAjax"}, _btnGoButton);
            
            }
        }
    }
}
