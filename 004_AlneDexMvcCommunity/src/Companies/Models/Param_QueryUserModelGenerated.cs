/*
 * Defines a model value node that holds a nullable bank account type enum, with equality operators
 * that compare it against a string, plus a typed collection of such nodes. The string operators
 * parse the text into the enum, while Equals and GetHashCode keep the base behaviour.
 */
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.ContentManagement.Widgets.Generated;
using Fenlalio.CommonLibrary.ContentManagement.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager.FileManagement;
using Fenlalio.CommonLibrary.DocumentsManager.AttachmentFields;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Overlays;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.WorkflowTaskController.Generated;
using Fenlalio.CommonLibrary.MvcLib.WorkflowTaskController;
using Fenlalio.CommonLibrary.DocumentManagement;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Translator.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using AlneDex.Services.Community.Contracts.Companies.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [FenlalioClassName("f3fb9dbb-9fdf-4ea8-9260-433e129715b6")]
    [Serializable()]
    public class BankAccountTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<BankAccountTypeDataContract>
    {
        public BankAccountTypeValueNode() : 
                base()
        {
        }
        public BankAccountTypeValueNode(BankAccountTypeDataContract value) : 
                base(value)
        {
        }
        
        /// <summary>
        /// A node that is null or holds no value equals only a null, empty or whitespace string. A
        /// node with a value never equals such a string. Otherwise the text is parsed with
        /// Enum.Parse, which is case-sensitive and also accepts numeric text.
        /// </summary>
        public static bool operator ==(BankAccountTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Text that names no member throws an ArgumentException instead of
                        // returning false.
                        return v1.Value.Value.Equals((BankAccountTypeDataContract)Enum.Parse(typeof(BankAccountTypeDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// This is the exact negation of == case by case. For example, a node with no value
        /// compared with "" gives false, and with any other text gives true.
        /// </summary>
        public static bool operator !=(BankAccountTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // As in ==, text that does not parse throws instead of giving true.
                        return !v1.Value.Value.Equals((BankAccountTypeDataContract)Enum.Parse(typeof(BankAccountTypeDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Defining == and != calls for overriding Equals and GetHashCode too. Both keep the base
        /// behaviour, so Equals(object) never uses the string comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
    /// <summary>
    /// A typed list of these nodes, whose items expose a nullable enum value.
    /// </summary>
    [FenlalioClassName("f299bb2a-8ab9-449c-960e-8e1ecf29ae6a")]
    [Serializable()]
    public class BankAccountTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<BankAccountTypeValueNode, System.Nullable<BankAccountTypeDataContract>>
    {
        public BankAccountTypeValueNodeCollection() : 
                base()
        {
        }
    }
}
