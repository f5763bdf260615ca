/*
 * Builds, once per controller instance, the parts of the edit form's view tree for the
 * test-auction yes/no choice and the row holding the total decimal number. Each Initialize method
 * checks its backing field for null, creates the element with its parent taken from a field,
 * builds its children by calling the matching sibling Initialize method, adds them, and registers
 * the element by key through AddViewElementInstance. Call order matters: a child reads its
 * parent's field when it is built, so a parent assigns its own field before building children. The
 * radio group likewise reads the label field directly, so it is null unless the label was built
 * first.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ComplexElements;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Reporting;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewPermissions;
    using Fenlalio.CommonLibrary.MvcLib.DataGrid;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;

    /// <summary>
    /// Controller responsible for generating displaying the fields of EAuctionRequest.
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        /// <summary>
        /// Initializes the TestAuction_Label generated element.
        /// </summary>
        public virtual void InitializeTestAuction_LabelElement()
        {
            // The null check makes repeated calls harmless: a later call neither rebuilds the
            // label nor registers it a second time.
            if (_lblTestAuction_Label == null)
            {                                                
                // One wrapper instance serves as both HelpText and Title. Its single value ":" is
                // meant to fill the {0} placeholder, so "Test Auction{0}" reads as "Test
                // Auction:".
                IValueWrapper<string> helpTextAndTitle = 
                    new StringFormatValueWrapper()
                    {
                        FormatString =
                            new StringValueWrapper("Test Auction{0}"),
                        Values =
                            new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>)(new IValueWrapper<string>[] {
                                    new StringValueWrapper(":"),
                                }))};
                // ParentElement takes whatever the cell field holds right now, so it is null if
                // the cell was not built yet. AssociatedElementId is only the radio group's Id
                // string, so it links to the field whichever is built first. The constructor's
                // sentence code reappears as the field's SentenceCode below.
                _lblTestAuction_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblTestAuction_Label")
                {
                    Controller = this,
                    Id = "lblTestAuction_Label",
                    ParentElement = _trTestAuction_ContainerTdCell1,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    Text =new StringFormatValueWrapper()
                        {
                            FormatString =
                                new StringValueWrapper("Test Auction{0}"),
                            Values =
                                new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>)(new IValueWrapper<string>[] {
                                        new StringValueWrapper(":"),
                                    }))}
                    
                    ,AssociatedElementId = "rdbgTestAuction_Field" 
                };

                // Text was just set to a StringFormatValueWrapper in the initializer above, so
                // this branch is the expected path.
                if (_lblTestAuction_Label.Text is StringFormatValueWrapper) {
                    // Builds a one-item list of {key, value} objects with an empty key. The value
                    // is ":" taken from a fresh wrapper when HasValue is true, otherwise an empty
                    // string. This mirrors the format arguments used for the label text.
                    List<object> arguments = new List<object>(new object[] { new { key ="", value = ((StringValueWrapper) new StringValueWrapper(":")).HasValue ? ((StringValueWrapper) new StringValueWrapper(":")).Value.ToString() : String.Empty} });
                    // Puts the format arguments into the rendered element as a JSON attribute
                    // named data-sentencevalues.
                    _lblTestAuction_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }

                // Registration happens only inside the null check, so the key "TestAuction_Label"
                // is added once.
                AddViewElementInstance("TestAuction_Label", _lblTestAuction_Label);
            }
        }
        /// <summary>
        /// Initializes the TestAuction_ContainerCell2 generated element.
        /// </summary>
        public virtual void InitializeTestAuction_ContainerCell2Element()
        {
            if (_trTestAuction_ContainerTdCell2 == null)
            {                              
                // The second cell of the row holds the input and carries the "Field" CSS class.
                _trTestAuction_ContainerTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTestAuction_Container_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trTestAuction_Container
                };
                // The empty collection has to exist before the Add below, which otherwise would
                // have nowhere to put the child.
                _trTestAuction_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>
                {
                };
                // The cell field is already assigned, so the radio group's ParentElement picks up
                // this cell. If the group already exists, this call returns early and the existing
                // instance is added.
                InitializeTestAuction_FieldElement();
                _trTestAuction_ContainerTdCell2.ChildElements.Add(_rdbgTestAuction_Field);

                AddViewElementInstance("TestAuction_ContainerCell2", _trTestAuction_ContainerTdCell2);
            }
        }
        /// <summary>
        /// Initializes the TestAuction_Field generated element.
        /// </summary>
        public virtual void InitializeTestAuction_FieldElement()
        {
            if (_rdbgTestAuction_Field == null)
            {                
                // The field gets empty help text and title; the descriptive text lives on the
                // label.
                IValueWrapper<string> helpTextAndTitle = new StringValueWrapper(String.Empty);
                // ValueNode is a lambda, so the model node is read each time it is evaluated, not
                // fixed at construction.
                _rdbgTestAuction_Field = new MVCViewRadioButtonGroup("BusinessLine.Eauctions.EAuctionRequestEdit.rdbgTestAuction_FieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgTestAuction_Field",
                    Name = "rdbgTestAuction_Field",
                    ValueNode = () => this.Model.CurrentEAuctionRequest.Value.TestAuction,
                    CssClass = "DisplayInline",
                    ParentElement = _trTestAuction_ContainerTdCell2,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle
                };

                // This copies the label reference as it is now, so it stays null unless
                // InitializeTestAuction_LabelElement ran before this method.
                _rdbgTestAuction_Field.AssociatedLabel = _lblTestAuction_Label;

                // A click calls the TestAuctionChanged action on this controller's area and
                // controller by Ajax. The form is submitted with the call (BypassFormSubmit is
                // false) and blocked while the request runs.
                _rdbgTestAuction_Field.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName
                    , BypassFormSubmit = false
, ActionName = "TestAuctionChanged"
, UseAjax = true
, BlockForm = true
,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument()
{  
// The single argument "value" reads the radio group through a lambda, so the element is resolved
// when the argument is used.
Name = ("value"),
Value = new MVCViewFormElementArgumentValue(){Element = () => _rdbgTestAuction_Field}
}})}
);
                // The creator gets "Yes"/"No" display texts and the true/false sentence codes.
                // Unlike the guarded block below, this reads CurrentEAuctionRequest.Value
                // immediately without checking HasValue, so the model must already carry a
                // request.
                _rdbgTestAuction_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgTestAuction_Field,this.Model.CurrentEAuctionRequest.Value.TestAuction, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgTestAuction_FieldTrueText", "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgTestAuction_FieldFalseText")
                {
                };
                // A node identifier is attached only when a request is present, its TestAuction
                // node is non-null, and that node is enabled. Otherwise NodeId is left as it was.
                if(this.Model.CurrentEAuctionRequest.HasValue && this.Model.CurrentEAuctionRequest.Value.TestAuction != null && this.Model.CurrentEAuctionRequest.Value.TestAuction.IsEnabled)
                {
                    // The identifier ties the model node back to this field: it gets the field's
                    // name, the same "Test Auction{0}" label text, and the label's sentence code.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.TestAuction);
                    nodeIdentifier.Name = "rdbgTestAuction_Field";
                    nodeIdentifier.Label = new StringFormatValueWrapper()
                    {
                        FormatString =
                            new StringValueWrapper("Test Auction{0}"),
                        Values =
                            new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>)(new IValueWrapper<string>[] {
                                    new StringValueWrapper(":"),
                                }))};
                    nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblTestAuction_Label");
                    this.Model.CurrentEAuctionRequest.Value.TestAuction.NodeId = nodeIdentifier;
                }
                // Passes the service action key "EAuctionRequestEdit.TestAuctionChanged" together
                // with the element, matching the TestAuctionChanged action used by the click
                // trigger above.
                GetServiceActionConfiguration(new[]{"EAuctionRequestEdit.TestAuctionChanged"},_rdbgTestAuction_Field );

                AddViewElementInstance("TestAuction_Field", _rdbgTestAuction_Field);
            }
        }
        /// <summary>
        /// Initializes the TestAuction_ContainerCell3 generated element.
        /// </summary>
        public virtual void InitializeTestAuction_ContainerCell3Element()
        {
            if (_trTestAuction_ContainerTdCell3 == null)
            {                              
                // The third cell has no children and only the "Validation" CSS class.
                _trTestAuction_ContainerTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTestAuction_Container_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trTestAuction_Container
                };

                AddViewElementInstance("TestAuction_ContainerCell3", _trTestAuction_ContainerTdCell3);
            }
        }
        /// <summary>
        /// Initializes the RequestTotalDecimalNumbe_Container generated element.
        /// </summary>
        public virtual void InitializeRequestTotalDecimalNumbe_ContainerElement()
        {
            // Same once-only guard; the row's three cells are built and attached only on the first
            // call.
            if (_trRequestTotalDecimalNumbe_Container == null)
            {                              
                // Visibility is a delegate, so it reads CurrentRequest (not
                // CurrentEAuctionRequest) TotalsDecimalPlaces.IsVisible each time it is evaluated.
                _trRequestTotalDecimalNumbe_Container = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRequestTotalDecimalNumbe_Container",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.TotalsDecimalPlaces.IsVisible),
                    ParentElement = _tblAuctionSettingsTable
                };
                // The row field is assigned before its cells are built, so each cell's
                // ParentElement sees this row.
                _trRequestTotalDecimalNumbe_Container.Cells = new MVCViewTableCellCollection
                {
                };
                // Cells are added in call order 1, 2, 3, which fixes their order in the row: label
                // cell first, then the two cells after it.
                InitializeRequestTotalDecimalNumbe_ContainerCell1Element();
                _trRequestTotalDecimalNumbe_Container.Cells.Add(_trRequestTotalDecimalNumbe_ContainerTdCell1);
                InitializeRequestTotalDecimalNumbe_ContainerCell2Element();
                _trRequestTotalDecimalNumbe_Container.Cells.Add(_trRequestTotalDecimalNumbe_ContainerTdCell2);
                InitializeRequestTotalDecimalNumbe_ContainerCell3Element();
                _trRequestTotalDecimalNumbe_Container.Cells.Add(_trRequestTotalDecimalNumbe_ContainerTdCell3);

                AddViewElementInstance("RequestTotalDecimalNumbe_Container", _trRequestTotalDecimalNumbe_Container);
            }
        }
        /// <summary>
        /// Initializes the RequestTotalDecimalNumbe_ContainerCell1 generated element.
        /// </summary>
        public virtual void InitializeRequestTotalDecimalNumbe_ContainerCell1Element()
        {
            if (_trRequestTotalDecimalNumbe_ContainerTdCell1 == null)
            {                              
                // The label cell uses "Label NoWrapText" so the label text stays on one line.
                _trRequestTotalDecimalNumbe_ContainerTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRequestTotalDecimalNumbe_Container_tdCell1",
                    CssClass = "Label NoWrapText",
                    ParentElement = _trRequestTotalDecimalNumbe_Container
                };
                _trRequestTotalDecimalNumbe_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
                {
                };
                // The cell field is already set, so the label built here takes this cell as its
                // ParentElement.
                InitializeRequestTotalDecimalNumber_LabelElement();
                _trRequestTotalDecimalNumbe_ContainerTdCell1.ChildElements.Add(_lblRequestTotalDecimalNumber_Label);

                AddViewElementInstance("RequestTotalDecimalNumbe_ContainerCell1", _trRequestTotalDecimalNumbe_ContainerTdCell1);
            }
        }
        /// <summary>
        /// Initializes the RequestTotalDecimalNumber_Label generated element.
        /// </summary>
        public virtual void InitializeRequestTotalDecimalNumber_LabelElement()
        {
            if (_lblRequestTotalDecimalNumber_Label == null)
            {                                                
                // As with the test-auction label, one wrapper serves as both help text and title,
                // with ":" filling {0} to give "Total Decimal Number:".
                IValueWrapper<string> helpTextAndTitle = 
                    new StringFormatValueWrapper()
                    {
                        FormatString =
                            new StringValueWrapper("Total Decimal Number{0}"),
                        Values =
                            new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>)(new IValueWrapper<string>[] {
                                    new StringValueWrapper(":"),
                                }))};
                // AssociatedElementId names "nbxRequestTotalDecimalNumber_Field" by Id string
                // only, so the label does not depend on when that field is built.
                _lblRequestTotalDecimalNumber_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblRequestTotalDecimalNumber_Label")
                {
                    Controller = this,
                    Id = "lblRequestTotalDecimalNumber_Label",
                    ParentElement = _trRequestTotalDecimalNumbe_ContainerTdCell1,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    Text =new StringFormatValueWrapper()
                        {
                            FormatString =
                                new StringValueWrapper("Total Decimal Number{0}"),
                            Values =
                                new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>)(new IValueWrapper<string>[] {
                                        new StringValueWrapper(":"),
                                    }))}
                    
                    ,AssociatedElementId = "nbxRequestTotalDecimalNumber_Field" 
                };

                if (_lblRequestTotalDecimalNumber_Label.Text is StringFormatValueWrapper) {
                    // Same one-item argument list as the other label: an empty key and ":" as the
                    // value, or an empty string when the wrapper has no value.
                    List<object> arguments = new List<object>(new object[] { new { key ="", value = ((StringValueWrapper) new StringValueWrapper(":")).HasValue ? ((StringValueWrapper) new StringValueWrapper(":")).Value.ToString() : String.Empty} });
                    _lblRequestTotalDecimalNumber_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }

                // Registered under "RequestTotalDecimalNumber_Label" once, inside the null check.
                AddViewElementInstance("RequestTotalDecimalNumber_Label", _lblRequestTotalDecimalNumber_Label);
            }
        }


    }
}
