/*
 * Builds part of an edit form's view tree: a table row holding a check box bound to the current
 * provider's HasUserAuthentication node, its label and an empty validation cell, then a second row
 * that holds a "Server Login Information" field set with its own table of rows and cells. Each
 * Initialize method creates one element into a controller field only while that field is null,
 * sets its Controller, Id and ParentElement, then calls the initializer of each child and adds the
 * resulting field to its collection. Rows do not read Model when they are built; their visibility
 * is a delegate that reads Model each time it is evaluated. Clicking the check box posts the form
 * by AJAX to the RefreshForm action, so the page is rebuilt from the new value.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
    {
        /// <summary>
        /// Method <c>InitializeSIFSP2GenSITSIR4Element</c> initializes trSIR4. Create table row _fdsSIFSP2GenTblSITTrSIR4.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR4Element()
        {
            // The null check makes the method run only once per controller instance. Later calls
            // leave the existing row and its cells unchanged, so changes to Model after the first
            // call reach this row only through its visibility delegate.
            if (_fdsSIFSP2GenTblSITTrSIR4 == null)
            {
                // IsVisible wraps a lambda rather than a fixed bool. It is evaluated against the
                // Model current at that time, so the row shows or hides as IsExternal changes
                // between requests.
                _fdsSIFSP2GenTblSITTrSIR4 = new MVCViewTableRow(null)
                {
                    Controller = this
                    ,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR4",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsExternal.Value.Value),
                    ParentElement = _fdsSIFSP2GenTblSIT
                    
                };

                // Cells are added in the order the initializers run, and that order sets the
                // column order: SIC10 (the check box), SIC11 (the label text), then SIC12
                // (validation). Each initializer must run before its field is added, because Add
                // receives whatever the field holds at that moment.
                _fdsSIFSP2GenTblSITTrSIR4.Cells = new MVCViewTableCellCollection();
                InitializeSIFSP2GenSITSIR4SIC10Element();
                _fdsSIFSP2GenTblSITTrSIR4.Cells.Add(_fdsSIFSP2GenTblSITTrSIR4TdSIC10);
                InitializeSIFSP2GenSITSIR4SIC11Element();
                _fdsSIFSP2GenTblSITTrSIR4.Cells.Add(_fdsSIFSP2GenTblSITTrSIR4TdSIC11);
                InitializeSIFSP2GenSITSIR4SIC12Element();
                _fdsSIFSP2GenTblSITTrSIR4.Cells.Add(_fdsSIFSP2GenTblSITTrSIR4TdSIC12);
            }
        }

        /// <summary>
        /// Method <c>InitializeSIFSP2GenSITSIR4SIC10Element</c> initializes SIC10. Create table cell _fdsSIFSP2GenTblSITTrSIR4TdSIC10.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR4SIC10Element()
        {
            // Same create-once pattern as the row. ParentElement points back to the row, and the
            // row adds this cell to its Cells, so the child-to-parent and parent-to-child links
            // are both set and must be kept in step.
            if (_fdsSIFSP2GenTblSITTrSIR4TdSIC10 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR4TdSIC10 = new MVCViewTableCell(null)
                {
                    
                    Controller = this
                    ,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR4_tdSIC10",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR4
                    
                    ,
                    CssClass = "Label"
                    
                    
                    
                };

                // The check box is this cell's only child.
                _fdsSIFSP2GenTblSITTrSIR4TdSIC10.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUserAuthenticationElement();
                _fdsSIFSP2GenTblSITTrSIR4TdSIC10.ChildElements.Add(_chkUserAuthentication);
            }
        }

        /// <summary>
        /// Method <c>InitializeUserAuthenticationElement</c> initializes chkUserAuthentication. Create CheckBox _chkUserAuthentication.
        /// </summary>
        public virtual void InitializeUserAuthenticationElement()
        {
            // This wrapper is built on every call, even when the check box already exists. When
            // the check box is created, the same instance is given to both HelpText and Title.
            StringValueWrapper _uacStringValueWrapper = new StringValueWrapper("");
            if (_chkUserAuthentication == null)
            {
                // ValueNode is a lambda, so the box reads
                // Model.CurrentTSAProvider.Value.HasUserAuthentication when it is bound, not when
                // it is constructed.
                _chkUserAuthentication = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderEdit.chkUserAuthentication")
                {
                    Controller = this
                    ,
                    Id = "chkUserAuthentication",
                    Name = "chkUserAuthentication",
                    ValueNode = () => Model.CurrentTSAProvider.Value.HasUserAuthentication,
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR4TdSIC10
                    ,
                    HelpText = _uacStringValueWrapper
                    ,
                    Title = _uacStringValueWrapper
                    
                    
                    
                };

                _chkUserAuthentication.AssociatedLabel = _lblServerRequiresLoginAuthenticatGen;
                // The trigger posts to RefreshForm on this controller's own area and controller.
                // BypassFormSubmit false sends the form values with it, UseAjax true avoids a full
                // page load, and BlockForm true blocks the form while the request runs. Row SIR5's
                // visibility delegate reads HasUserAuthentication, and this round trip is what
                // lets that row follow the box.
                _chkUserAuthentication.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RefreshForm",
                    UseAjax = true,
                    BlockForm = true
                });
                // The identifier is attached only when a current provider exists, its
                // HasUserAuthentication node is non-null and that node is enabled. Otherwise the
                // node keeps whatever NodeId it already had.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.HasUserAuthentication != null && Model.CurrentTSAProvider.Value.HasUserAuthentication.IsEnabled)
                {
                    // The identifier gives the model node the check box's name, the label's
                    // display text and the label's sentence code, linking the data node to the
                    // on-screen control and its caption.
                    MVCViewElementNodeIdentifier _chkUserAuthenticationIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.HasUserAuthentication);
                    _chkUserAuthenticationIdentifier.Name = "chkUserAuthentication";
                    _chkUserAuthenticationIdentifier.Label = new StringValueWrapper("Server requires login authentication");
                    _chkUserAuthenticationIdentifier.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblServerRequiresLoginAuthenticatGen");
                    Model.CurrentTSAProvider.Value.HasUserAuthentication.NodeId = _chkUserAuthenticationIdentifier;
                }

                // This passes the single action name "TSAProviderEdit.RefreshForm" together with
                // the new check box. It runs only on the call that creates the box.
                GetServiceActionConfiguration(new List<string>()
                {
                    "TSAProviderEdit.RefreshForm"
                }, _chkUserAuthentication);
            }
        }

        /// <summary>
        /// Method <c>InitializeSIFSP2GenSITSIR4SIC11Element</c> initializes SIC11. Create table cell _fdsSIFSP2GenTblSITTrSIR4TdSIC11.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR4SIC11Element()
        {
            // The "Field" cell holds the label text for the check box placed in the "Label" cell
            // before it.
            if (_fdsSIFSP2GenTblSITTrSIR4TdSIC11 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR4TdSIC11 = new MVCViewTableCell(null)
                {
                    
                    Controller = this
                    ,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR4_tdSIC11",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR4
                    
                    ,
                    CssClass = "Field"
                    
                    
                    
                };

                _fdsSIFSP2GenTblSITTrSIR4TdSIC11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeServerRequiresLoginAuthenticatGenElement();
                _fdsSIFSP2GenTblSITTrSIR4TdSIC11.ChildElements.Add(_lblServerRequiresLoginAuthenticatGen);
            }
        }

        /// <summary>
        /// Method <c>InitializeServerRequiresLoginAuthenticatGenElement</c> initializes lblServerRequiresLoginAuthenticatGen. Create Label _lblServerRequiresLoginAuthenticatGen.
        /// </summary>
        public virtual void InitializeServerRequiresLoginAuthenticatGenElement()
        {
            // The label is created only once. Its text wrapper is built inside the null check, so
            // later calls allocate nothing.
            if (_lblServerRequiresLoginAuthenticatGen == null)
            {
                // One wrapper instance serves as HelpText, Title and Text. AssociatedElementId
                // links the label to the check box by its Id string, "chkUserAuthentication".
                StringValueWrapper _uacStringValueWrapper = new StringValueWrapper("Server requires login authentication");
                _lblServerRequiresLoginAuthenticatGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblServerRequiresLoginAuthenticatGen")
                {
                    Controller = this
                    ,
                    Id = "lblServerRequiresLoginAuthenticatGen",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR4TdSIC11
                    ,
                    HelpText = _uacStringValueWrapper
                    ,
                    Title = _uacStringValueWrapper
                    ,
                    Text = _uacStringValueWrapper
                    ,
                    AssociatedElementId =  "chkUserAuthentication"
                    

                    
                    
                };

                // The attribute is written only when Text is a StringFormatValueWrapper. With any
                // other wrapper type this block is skipped and no data-sentencevalues attribute is
                // added.
                if (_lblServerRequiresLoginAuthenticatGen.Text is StringFormatValueWrapper)
                {
                    List<Object> _fmt = new List<Object>();
                    StringFormatValueWrapper _stf = _lblServerRequiresLoginAuthenticatGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Name and the value's text.
                    // A value that has no value becomes an empty string, so the list always has
                    // one entry per value, in order. For example, values "a" and one with no value
                    // give [{Name:"",Value:"a"},{Name:"",Value:""}].
                    foreach (IValueWrapper<string> _val in _stf.Values)
                    {
                        _fmt.Add(new {
                            Name = String.Empty
                            ,
                            Value = _val.HasValue ? _val.Value : String.Empty
                        });
                    }

                    // The list is serialized into an HTML attribute on the label, so markup
                    // rendered from the label carries the format values.
                    _lblServerRequiresLoginAuthenticatGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_fmt);
                }
            }
        }

        /// <summary>
        /// Method <c>InitializeSIFSP2GenSITSIR4SIC12Element</c> initializes SIC12. Create table cell _fdsSIFSP2GenTblSITTrSIR4TdSIC12.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR4SIC12Element()
        {
            // The validation cell gets no ChildElements collection here and stays empty. It fills
            // the third column so the row has the same shape as its sibling rows.
            if (_fdsSIFSP2GenTblSITTrSIR4TdSIC12 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR4TdSIC12 = new MVCViewTableCell(null)
                {
                    
                    Controller = this
                    ,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR4_tdSIC12",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR4
                    
                    ,
                    CssClass = "Validation"
                    
                    
                    
                };
            }
        }

        /// <summary>
        /// Method <c>InitializeSIFSP2GenSITSIR5Element</c> initializes trSIR5. Create table row _fdsSIFSP2GenTblSITTrSIR5.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR5Element()
        {
            // This row is visible only when both IsExternal and the current provider's
            // HasUserAuthentication are true, both read through .Value.Value each time the
            // delegate runs. If external is true but authentication is false, the row is hidden.
            if (_fdsSIFSP2GenTblSITTrSIR5 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR5 = new MVCViewTableRow(null)
                {
                    Controller = this
                    ,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR5",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsExternal.Value.Value && Model.CurrentTSAProvider.Value.HasUserAuthentication.Value.Value),
                    ParentElement = _fdsSIFSP2GenTblSIT
                    
                };

                // This row has a single cell. That cell spans three columns to cover the width of
                // the three-cell rows such as SIR4.
                _fdsSIFSP2GenTblSITTrSIR5.Cells = new MVCViewTableCellCollection();
                InitializeSIFSP2GenSITSIR5PIC13Element();
                _fdsSIFSP2GenTblSITTrSIR5.Cells.Add(_fdsSIFSP2GenTblSITTrSIR5TdPIC13);
            }
        }

        /// <summary>
        /// Method <c>InitializeSIFSP2GenSITSIR5PIC13Element</c> initializes PIC13. Create table cell _fdsSIFSP2GenTblSITTrSIR5TdPIC13.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR5PIC13Element()
        {
            // ColumnSpan 3 matches the Label, Field and Validation cells of row SIR4, so the
            // nested field set takes the row's full width.
            if (_fdsSIFSP2GenTblSITTrSIR5TdPIC13 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR5TdPIC13 = new MVCViewTableCell(null)
                {
                    
                    Controller = this
                    ,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR5_tdPIC13",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR5
                    

                    
                    ,
                    ColumnSpan = new IntValueWrapper(3)
                };

                // The login field set is the cell's only child. The field set is created here and
                // added in that order, so its parent link points at this cell.
                _fdsSIFSP2GenTblSITTrSIR5TdPIC13.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUAFSP2GenElement();
                _fdsSIFSP2GenTblSITTrSIR5TdPIC13.ChildElements.Add(_fdsUAFSP2Gen);
                _fdsSIFSP2GenTblSITTrSIR5TdPIC13.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Method <c>InitializeUAFSP2GenElement</c> initializes fdsUAFSP2Gen. Create FieldSet _fdsUAFSP2Gen.
        /// </summary>
        public virtual void InitializeUAFSP2GenElement()
        {
            // Legend, Title and HelpText share one wrapper holding "Server Login Information".
            // SentenceCode is a separate key for the element's help text.
            if (_fdsUAFSP2Gen == null)
            {
                StringValueWrapper _uacStringValueWrapper = new StringValueWrapper("Server Login Information");
                _fdsUAFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderEdit.fdsUAFSP2Gen")
                {
                    Controller = this
                    ,
                    Id = "fdsUAFSP2Gen",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR5TdPIC13
                    ,
                    HelpText = _uacStringValueWrapper
                    ,
                    Title = _uacStringValueWrapper
                    ,
                    Legend = _uacStringValueWrapper
                    ,
                    SentenceCode = "Community.Tsaproxy.TSAProviderEdit.fdsUAFSP2Gen.ScreenElementHelpText"
                    

                    
                    
                };

                // The field set holds a single table, which in turn holds the login rows.
                _fdsUAFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUAFSP2GenUATElement();
                _fdsUAFSP2Gen.ChildElements.Add(_fdsUAFSP2GenTblUAT);
            }
        }

        /// <summary>
        /// Method <c>InitializeUAFSP2GenUATElement</c> initializes tblUAT. Create table _fdsUAFSP2GenTblUAT.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATElement()
        {
            // The table uses the "Form" CSS class. Its rows go into ChildElements rather than a
            // Cells collection, which only rows use.
            if (_fdsUAFSP2GenTblUAT == null)
            {
                _fdsUAFSP2GenTblUAT = new MVCViewTable(null)
                {
                    Controller = this
                    ,
                    Id = "fdsUAFSP2Gen_tblUAT",
                    CssClass = "Form",
                    ParentElement = _fdsUAFSP2Gen
                    
                };

                // Rows are added in order UAR1 then UAR2, which sets their vertical order in the
                // field set.
                _fdsUAFSP2GenTblUAT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUAFSP2GenUATUAR1Element();
                _fdsUAFSP2GenTblUAT.ChildElements.Add(_fdsUAFSP2GenTblUATTrUAR1);
                InitializeUAFSP2GenUATUAR2Element();
                _fdsUAFSP2GenTblUAT.ChildElements.Add(_fdsUAFSP2GenTblUATTrUAR2);
            }
        }

        /// <summary>
        /// Method <c>InitializeUAFSP2GenUATUAR1Element</c> initializes trUAR1. Create table row _fdsUAFSP2GenTblUATTrUAR1.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR1Element()
        {
            // This row has no IsVisible delegate, so it follows only the visibility of row SIR5
            // around it.
            if (_fdsUAFSP2GenTblUATTrUAR1 == null)
            {
                _fdsUAFSP2GenTblUATTrUAR1 = new MVCViewTableRow(null)
                {
                    Controller = this
                    ,
                    Id = "fdsUAFSP2Gen_tblUAT_trUAR1",
                    ParentElement = _fdsUAFSP2GenTblUAT
                    
                };

                // Like row SIR4, the row is built from three cells added in column order UAC1,
                // UAC2, UAC3, each initializer running just before its field is added.
                _fdsUAFSP2GenTblUATTrUAR1.Cells = new MVCViewTableCellCollection();
                InitializeUAFSP2GenUATUAR1UAC1Element();
                _fdsUAFSP2GenTblUATTrUAR1.Cells.Add(_fdsUAFSP2GenTblUATTrUAR1TdUAC1);
                InitializeUAFSP2GenUATUAR1UAC2Element();
                _fdsUAFSP2GenTblUATTrUAR1.Cells.Add(_fdsUAFSP2GenTblUATTrUAR1TdUAC2);
                InitializeUAFSP2GenUATUAR1UAC3Element();
                _fdsUAFSP2GenTblUATTrUAR1.Cells.Add(_fdsUAFSP2GenTblUATTrUAR1TdUAC3);
            }
        }

        /// <summary>
        /// Method <c>InitializeUAFSP2GenUATUAR1UAC1Element</c> initializes UAC1. Create table cell _fdsUAFSP2GenTblUATTrUAR1TdUAC1.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR1UAC1Element()
        {
            // This "Label" cell holds the username label as its only child.
            if (_fdsUAFSP2GenTblUATTrUAR1TdUAC1 == null)
            {
                _fdsUAFSP2GenTblUATTrUAR1TdUAC1 = new MVCViewTableCell(null)
                {
                    
                    Controller = this
                    ,
                    Id = "fdsUAFSP2Gen_tblUAT_trUAR1_tdUAC1",
                    ParentElement = _fdsUAFSP2GenTblUATTrUAR1
                    
                    ,
                    CssClass = "Label"
                    
                    
                    
                };

                _fdsUAFSP2GenTblUATTrUAR1TdUAC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer must run first so that the field passed to Add below is
                // the label it created.
                InitializeUsernameGenElement();
                _fdsUAFSP2GenTblUATTrUAR1TdUAC1.ChildElements.Add(_lblUsernameGen);
            }
        }
    }
}
