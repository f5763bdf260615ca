/*
 * Collection of enum value nodes for the business item line value property type. It pairs the node
 * type with the nullable enum as element value type, and the base supplies all behaviour.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Linq.Expressions;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class BusinessItemLineValuePropertyTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<BusinessItemLineValuePropertyTypeValueNode, BusinessItemLineValuePropertyTypeDataContract?>
    {
    }
}
