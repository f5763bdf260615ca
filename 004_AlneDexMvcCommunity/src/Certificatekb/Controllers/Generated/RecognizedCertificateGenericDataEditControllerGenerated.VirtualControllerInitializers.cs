/*
 * These methods build the view elements for the drivers grid and its two buttons on the
 * recognized-certificate edit screen. Four per-row methods each build the span for one cell of row
 * rowIdxDrivers. Each binds the span to one property of the row's value. When that property is
 * enabled, each stamps it with a node identifier whose Name repeats the span's Id. Two button
 * methods create their button only while its field is null, then keep it in that field and in
 * ViewData. Any element whose Text is a StringFormatValueWrapper also gets a data-sentencevalues
 * attribute built from its format arguments.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using ApiControlMetaModelNamespaces = Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Translator;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Exceptions;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : CommunityControllerBase<RecognizedCertificateGenericDataEditModel>
    {
        #region Virtual Controller Initializers
        /// <summary>
        /// Builds the driver-name cell. Text is null, so the cell renders empty, when the row has
        /// no value or its Name has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeDriverNameColValueElement(MVCViewElement driverNameColColumn, CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // No screen code is passed here, unlike the operating-system column. The Id joins
            // grid, column, span name and row index; for row 3 it is
            // "grdDrivers_tdDriverNameCol_spnDriverNameColValue_3". ValueNode is a lambda, so
            // item.Value is read only when the span invokes it.
            var spnDriverNameColValueMetaData = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"grdDrivers_tdDriverNameCol_spnDriverNameColValue_{rowIdxDrivers}",
                ValueNode = () => item.Value.Name,
                ParentElement = driverNameColColumn,
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
            };
            
            // Only a format wrapper carries arguments. Each argument becomes an entry with an
            // empty Name, and an argument without a value gives an empty Value. For arguments "A"
            // and one with no value, the attribute holds two entries, "A" then "".
            if (spnDriverNameColValueMetaData.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();                
                var streetName = spnDriverNameColValueMetaData.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in streetName.Values)
                {
                     sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});                    
                }
                spnDriverNameColValueMetaData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
                       
            // A disabled property gets no node identifier. The identifier's Name is the same
            // string as the span Id, so the model node and its cell share one key per row.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {              
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name)
                {
                    Name = "grdDrivers_tdDriverNameCol_spnDriverNameColValue_" + rowIdxDrivers
                };
                item.Value.Name.NodeId = nodeId;
            }

            return spnDriverNameColValueMetaData;
        }
        
        /// <summary>
        /// Builds the location cell, but both ValueNode and Text read the row's Driver property.
        /// Like the name column, Text is null when the row or Driver has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeLocationColValueElement(MVCViewElement locationColColumn, CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            var spnLocationColValueMetaData = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"grdDrivers_tdLocationCol_spnLocationColValue_{rowIdxDrivers}",
                ValueNode = () => item.Value.Driver,
                ParentElement = locationColColumn,
                Text = item.HasValue && item.Value.Driver.HasValue ? item.Value.Driver : null
            };
            
            // Same argument-to-attribute step as the other cells, applied only when Text is a
            // format wrapper.
            if (spnLocationColValueMetaData.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();                
                var streetName = spnLocationColValueMetaData.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in streetName.Values)
                {
                     sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});                    
                }
                spnLocationColValueMetaData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
                       
            // Driver is tested for null before IsEnabled is read. The identifier name uses the
            // tdLocationCol/spnLocationColValue parts and the row index, matching the Id above.
            if (item.HasValue && item.Value.Driver != null && item.Value.Driver.IsEnabled)
            {              
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Driver)
                {
                    Name = "grdDrivers_tdLocationCol_spnLocationColValue_" + rowIdxDrivers
                };
                item.Value.Driver.NodeId = nodeId;
            }

            return spnLocationColValueMetaData;
        }
        
        public virtual MVCViewSpan InitializeOSColValueElement(MVCViewElement oSColColumn, CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // Runs once per row, so the shared screen-code prefix is added through AddIfNew rather
            // than a plain add.
            IncludedScreenCodes.AddIfNew("Community.Certificatekb.OperatingSystem");
            // A row without a value or without an operating system gets no screen code and
            // renders an empty cell. Otherwise the operating system value is appended to
            // "Community.Certificatekb.OperatingSystem." to form the span's screen code.
            var spnOSColValueMetaData = new MVCViewSpan(item.HasValue && item.Value.OperatingSystem != null && item.Value.OperatingSystem.HasValue ? "Community.Certificatekb.OperatingSystem." + item.Value.OperatingSystem.Value.ToString() : null)
            {
                Controller = this,
                Id = $"grdDrivers_tdOSCol_spnOSColValue_{rowIdxDrivers}",
                ValueNode = () => item.Value.OperatingSystem,
                ParentElement = oSColColumn,
                Text = item.HasValue && item.Value.OperatingSystem != null && item.Value.OperatingSystem.HasValue ? item.Value.OperatingSystem : null
            };
            
            // Applies only when the operating-system wrapper set as Text is a format wrapper.
            if (spnOSColValueMetaData.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();                
                var streetName = spnOSColValueMetaData.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in streetName.Values)
                {
                     sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});                    
                }
                spnOSColValueMetaData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
                       
            // The null test matches the one used for the screen code, so a row without an
            // operating system node is skipped here too.
            if (item.HasValue && item.Value.OperatingSystem != null && item.Value.OperatingSystem.IsEnabled)
            {              
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.OperatingSystem)
                {
                    Name = "grdDrivers_tdOSCol_spnOSColValue_" + rowIdxDrivers
                };
                item.Value.OperatingSystem.NodeId = nodeId;
            }

            return spnOSColValueMetaData;
        }
        
        /// <summary>
        /// Builds the manual-password cell, turning the boolean into a translated Yes or No label.
        /// </summary>
        public virtual MVCViewSpan InitializeMPColValueElement(MVCViewElement mPColColumn, CertificateDriversModelValueNode item, int rowIdxDrivers)
        {
            // true gives screen code "Global.Actions.Yes" with fallback "Yes". false gives
            // "Global.Actions.No" with fallback "No". Both use the label-text scope. A row or node
            // without a value leaves Text null. ValueNode still points at the boolean node, not at
            // the label.
            var spnMPColValueMetaData = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"grdDrivers_tdMPCol_spnMPColValue_{rowIdxDrivers}",
                ValueNode = () => item.Value.ManualPassword,
                ParentElement = mPColColumn,
                Text = item.HasValue && item.Value.ManualPassword.HasValue ? (item.Value.ManualPassword.Value == true ? new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Actions.Yes",
                            ScopeCode = SentenceTypeDataContract.LABEL_TEXT,
                            DefaultValue = new StringValueWrapper("Yes")
                        } : new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Actions.No",
                            ScopeCode = SentenceTypeDataContract.LABEL_TEXT,
                            DefaultValue = new StringValueWrapper("No")
                        }) : null
            };
            
            // The Yes/No label is a TranslatorValueWrapper. This block fills the attribute only if
            // that object is also a StringFormatValueWrapper.
            if (spnMPColValueMetaData.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();                
                var streetName = spnMPColValueMetaData.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in streetName.Values)
                {
                     sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});                    
                }
                spnMPColValueMetaData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
                       
            // Node identifier for the boolean node, named after the span Id for this row.
            if (item.HasValue && item.Value.ManualPassword != null && item.Value.ManualPassword.IsEnabled)
            {              
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ManualPassword)
                {
                    Name = "grdDrivers_tdMPCol_spnMPColValue_" + rowIdxDrivers
                };
                item.Value.ManualPassword.NodeId = nodeId;
            }

            return spnMPColValueMetaData;
        }        

        /// <summary>
        /// Builds the Add button. The null test on the field means later calls keep the first
        /// instance and do not attach a second click trigger.
        /// </summary>
        public virtual void InitializeAddDriverButtonElement()
        {
            if (_btnAddDriverButton == null)
            {
                // One wrapper serves as help text, title and visible text, so all three show
                // "Add".
                var staticText = new StringValueWrapper("Add");
                _btnAddDriverButton = new MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnAddDriverButton")
                {
                    Controller = this,
                    Id = "btnAddDriverButton",
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText
                };
                // The attribute step runs only when the text is a format wrapper.
                if (_btnAddDriverButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();                
                    var streetName = _btnAddDriverButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in streetName.Values)
                    {
                         sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});                    
                    }
                    _btnAddDriverButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }                
                // Clicking opens the Index action of the AddDriver controller in the Support area
                // inside the modal "AddDriverModal". Escape does not close it, but the modal's own
                // close does. The title is shown and the iframe may scroll.
                _btnAddDriverButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = "AddDriverModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Support",
                    ControllerName = "AddDriver",
                    ActionName = "Index"
                });
                // The ViewData key equals the button Id, so the view can look it up by that name.
                ViewData["btnAddDriverButton"] = _btnAddDriverButton;
            }
        }

        /// <summary>
        /// Builds the Remove button, created once like the Add button. It posts back instead of
        /// opening a modal.
        /// </summary>
        public virtual void InitializeRemoveDriverButtonElement()
        {
            if (_btnRemoveDriverButton == null)
            {
                // One wrapper again supplies help text, title and text, all "Remove".
                var staticText = new StringValueWrapper("Remove");
                _btnRemoveDriverButton = new MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnRemoveDriverButton")
                {
                    Controller = this,
                    Id = "btnRemoveDriverButton",
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText
                };
                // Only a format wrapper contributes sentence values to the attribute.
                if (_btnRemoveDriverButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();                
                    var streetName = _btnRemoveDriverButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in streetName.Values)
                    {
                         sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});                    
                    }
                    _btnRemoveDriverButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The postback targets this controller's own area and controller name with action
                // RemoveDriver. It is sent via ajax with BypassFormSubmit false, and the form is
                // blocked while the request runs.
                _btnRemoveDriverButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RemoveDriver",
                    UseAjax = true,
                    BlockForm = true
                });
                // Stored under its Id before the service-action configuration is applied to the
                // same instance.
                ViewData["btnRemoveDriverButton"] = _btnRemoveDriverButton;
                // Receives the key "RecognizedCertificateGenericDataEdit.RemoveDriver" and the
                // button. Like the rest of this block, it runs only when the button is first
                // created.
                GetServiceActionConfiguration(new[] { "RecognizedCertificateGenericDataEdit.RemoveDriver" }, _btnRemoveDriverButton);
            }
        }        
        
        #endregion
    }
}
