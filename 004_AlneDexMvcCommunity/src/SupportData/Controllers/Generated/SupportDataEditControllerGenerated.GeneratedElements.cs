/*
 * Lazily builds part of the view element tree for the Support Data edit screen: an access-type
 * dropdown, a validation cell in the header table, and a table row with label and field cells that
 * shows only for portal access. Each initializer returns at once if its field is already set, so
 * repeated calls reuse the same element. Parent links are read from fields when each element is
 * constructed, so a parent must be initialized before its children. Row and cell initializers
 * create their child collections, call the child initializers and then add the results.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Communication;
using Fenlalio.CommonLibrary.MvcBase.Screens;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ReferenceData.Mvc.Client;
using StarterSTSLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc.Schemas;
using AlneDex.Services.CommonBusiness.Contracts;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security.Signature;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// Controller that allows edit operations to be performed on Support Data instances.
    /// </summary>
    public  abstract partial class SupportDataEditControllerGenerated
        : CommunityControllerBase<SupportDataEditModel>
    {
        #region Generated Elements 

        #region Elements Initialization 
        #region Page Elements Initialization 

        /// <summary>
        /// Initialize the element _selSupportDataAccessType.
        /// </summary>
        public virtual void InitializeSupportDataAccessTypeElement()
        {
            // Null guard: a second call keeps the existing select, including its triggers and node
            // id, instead of building them again.
            if ( this._selSupportDataAccessType == null )
            {            
                // One wrapper instance is shared by HelpText and Title.
                var _supportDataAccessTypePlaceholder = new StringValueWrapper("");
                
                // ValueNode is a lambda, so the model's current AccessType is read when the
                // element uses it, not here. ParentElement is read now and is null unless the cell
                // was initialized first. Each option's text is the enum name and its value is the
                // enum's integer; an item whose integer is 2 gets value "2". An option is selected
                // only when AccessType has a value equal to that item.
                this._selSupportDataAccessType = new MVCViewSelect("Community.SupportData.SupportDataEdit.selSupportDataAccessType")
                {
                        Controller = this, 
                        Id = "selSupportDataAccessType", 
                        Name = "selSupportDataAccessType", 
                        ValueNode = () => this.Model.CurrentData.Value.AccessType, 
                        ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2,
                        HelpText = _supportDataAccessTypePlaceholder, 
                        Title = _supportDataAccessTypePlaceholder, 
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<SupportDataAccessTypeValueNode, Nullable<SupportDataAccessTypeDataContract>>(this.Model.SupportDataAccessTypes, itemSupportDataAccessType => 
                            new MVCViewOption("Community.SupportData.SupportDataAccessType." + itemSupportDataAccessType.Value.ToString())
                            {
                                Text = new StringValueWrapper(itemSupportDataAccessType.Value.ToString()),
                                Value = new StringValueWrapper(((Int32)itemSupportDataAccessType.Value).ToString()),
                                Selected = this.Model.CurrentData.Value.AccessType.HasValue &&
                                    this.Model.CurrentData.Value.AccessType.Value.Equals(itemSupportDataAccessType.Value)
                            }
                        )
                };
                
                // Registers the screen-code prefix that each option's sentence code is built from.
                this.IncludedScreenCodes.AddIfNew( "Community.SupportData.SupportDataAccessType" );
                
                // Links the select to its label so the two can be treated as a pair.
                this._selSupportDataAccessType.AssociatedLabel = this._lblAccessLevelGen;
                
                // On change, calls SupportDataAccessTypeChanged on SupportDataEdit with an AJAX
                // GET and blocks the form while the request runs.
                this._selSupportDataAccessType.OnChange.Add(
                    new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "SupportDataEdit",
                            ActionName = "SupportDataAccessTypeChanged",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewArgument
                                {
                                    // The select's current value is sent as the "value" argument,
                                    // URI-encoded, so option values reach the action intact.
                                    Name = "value",
                                    Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._selSupportDataAccessType,
                                        AddEncodeUri = true
                                    }
                                }
                            }
                        }
                );
                
                // A node id is attached only when current data exists, AccessType is non-null and
                // enabled. Otherwise the node keeps whatever NodeId it already had.
                if ( this.Model.CurrentData.HasValue && this.Model.CurrentData.Value.AccessType != null && this.Model.CurrentData.Value.AccessType.IsEnabled )
                {
                    // Records on the value node the select's name, its label text and the label's
                    // sentence code, tying the node back to this element and its label.
                    var nodeId = new MVCViewElementNodeIdentifier( this.Model.CurrentData.Value.AccessType );
                    nodeId.Name = "selSupportDataAccessType";
                    nodeId.Label = new StringValueWrapper( "Access Level" );
                    nodeId.SentenceCode = new StringValueWrapper( "Community.SupportData.SupportDataEdit.lblAccessLevelGen" );
                    this.Model.CurrentData.Value.AccessType.NodeId = nodeId;
                }
                    
                // Passes the key of the change action to GetServiceActionConfiguration together
                // with the select. The key matches the controller and action named in the trigger
                // above.
                this.GetServiceActionConfiguration(new List<string>
                { 
                    "SupportDataEdit.SupportDataAccessTypeChanged"
                }, this._selSupportDataAccessType);
            }
        }
        #endregion 

        #region Detail Elements Initialization 

        /// <summary>
        /// Initialize the element _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell3Element()
        {
            // Only builds the cell on the first call; the header row must already be initialized
            // for ParentElement to be set.
            if ( this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 == null )
            {            
                // A plain cell with the "Validation" CSS class and no children added here.
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell
                {
                        Controller = this, 
                        Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow3
                };
                
            }
        }
        #endregion 

        #region Row Elements Initialization 

        /// <summary>
        /// Initialize the element _trRowPortal.
        /// </summary>
        public virtual void InitializeRowPortalElement()
        {
            // The row is built once; later calls leave it and its three cells untouched.
            if ( this._trRowPortal == null )
            {            
                // IsVisible is a delegate evaluated each time it is read, so the row appears or
                // hides as AccessType changes. It is visible only when AccessType has a value
                // equal to Portal.
                this._trRowPortal = new MVCViewTableRow
                {
                        Controller = this, 
                        Id = "trRowPortal", 
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => 
                            this.Model.CurrentData.Value.AccessType.HasValue && object.Equals(this.Model.CurrentData.Value.AccessType.Value, SupportDataAccessTypeDataContract.Portal)), 
                        ParentElement = this._fdsDetailsP2GenTblHeaderTable
                };
                // The collection must exist before the cells are added. The row field is already
                // assigned, so each cell initializer gets it as its parent.
                _trRowPortal.Cells = new MVCViewTableCellCollection();
                // Cells are initialized and added one by one in column order: label cell, field
                // cell, then the third cell.
                InitializeRowPortalCell1Element();
                _trRowPortal.Cells.Add( _trRowPortalTdCell1 );
                InitializeRowPortalCell2Element();
                _trRowPortal.Cells.Add( _trRowPortalTdCell2 );
                InitializeRowPortalCell3Element();
                _trRowPortal.Cells.Add( _trRowPortalTdCell3 );
                
            }
        }

        /// <summary>
        /// Initialize the element _trRowPortalTdCell1.
        /// </summary>
        public virtual void InitializeRowPortalCell1Element()
        {
            // Built once; expects _trRowPortal to be set already so ParentElement is not null.
            if ( this._trRowPortalTdCell1 == null )
            {            
                this._trRowPortalTdCell1 = new MVCViewTableCell
                {
                        Controller = this, 
                        Id = "trRowPortal_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = this._trRowPortal
                };
                // The cell is assigned before the label initializer runs because the label reads
                // this field as its parent.
                _trRowPortalTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAssociatedPortalGenElement();
                _trRowPortalTdCell1.ChildElements.Add( _lblAssociatedPortalGen );
            }
        }

        /// <summary>
        /// Initialize the element _lblAssociatedPortalGen.
        /// </summary>
		public virtual void InitializeAssociatedPortalGenElement()
        {
            // Built once; the label reads _trRowPortalTdCell1 as its parent, so that cell must be
            // created first.
            if ( this._lblAssociatedPortalGen == null )
            {
                // The same fixed text serves as help text, title and label text.
                var _AssociatedPortalPlaceholder = new StringValueWrapper("Associated Portal");
                
                // AssociatedElementId points at the owner-portal select, which the field cell of
                // this row holds.
                this._lblAssociatedPortalGen = new MVCViewLabel("Community.SupportData.SupportDataEdit.lblAssociatedPortalGen")
                {
                    Controller = this, 
                    Id = "lblAssociatedPortalGen", 
                    ParentElement = this._trRowPortalTdCell1, 
                    HelpText = _AssociatedPortalPlaceholder, 
                    Title = _AssociatedPortalPlaceholder, 
                    Text = _AssociatedPortalPlaceholder, 
                    AssociatedElementId = "selOwnerPortalCode",
                };

                // Prepare sentence values for parametric sentences only 
                if ( this._lblAssociatedPortalGen.Text is StringFormatValueWrapper )
                {
                    // For parametric sentences, collects one entry per format value so the client
                    // can rebuild the translated text.
                    List<Object> sentenceValues = new List<Object>();
                    var stringFormatValues = ((StringFormatValueWrapper) this._lblAssociatedPortalGen.Text); 
                    foreach ( IValueWrapper<String> value in stringFormatValues.Values )
                    {
                        // Each entry is a pair with an empty first part and the value's text, or
                        // an empty string when the value has none. Two values "A" and unset give
                        // ("", "A") and ("", "").
                        sentenceValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    }
                    // The list is stored as JSON in the data-sentencevalues attribute, encoded for
                    // use inside an HTML attribute.
                    this._lblAssociatedPortalGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
         	
        }

        /// <summary>
        /// Initialize the element _trRowPortalTdCell2.
        /// </summary>
        public virtual void InitializeRowPortalCell2Element()
        {
            // Built once, with the row as parent; the "Field" CSS class distinguishes it from the
            // "Label" cell.
            if ( this._trRowPortalTdCell2 == null )
            {            
                this._trRowPortalTdCell2 = new MVCViewTableCell
                {
                        Controller = this, 
                        Id = "trRowPortal_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = this._trRowPortal
                };
                // The owner-portal select is created and placed as the only child of this cell,
                // after the cell is assigned so the select can use it as its parent.
                _trRowPortalTdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeOwnerPortalCodeElement();
                _trRowPortalTdCell2.ChildElements.Add( _selOwnerPortalCode );
            }
        }
        #endregion 
        #endregion 

        #endregion 
    }
}
