using AlneDex.Services.Community.Contracts.App;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// Инкапсулираща клас за дървовидни структури от от междинен тип към клиента от тип {DataContract}, 
    /// които при сериализация върши различна функция.
    /// </summary>
    [Serializable]
    public class APPSemesterEnumValueNode : EnumValueNodeBase<APPSemesterEnumDataContract>
    {
		/// <summary>
		/// Конструктор по подразбиране
		/// </summary>
		public APPSemesterEnumValueNode()
			:base() { }

		/// <summary>
		/// Конструктор с параметри
		/// </summary>
		public APPSemesterEnumValueNode(APPSemesterEnumDataContract value)
			:base(value ) { }

		/// <summary>
		/// Blank or whitespace text counts as equal to a null node or an unset value, and as
		/// unequal to any set value.
		/// </summary>
		public static bool operator ==(APPSemesterEnumValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					return !String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((APPSemesterEnumDataContract)Enum.Parse(typeof(APPSemesterEnumDataContract), v2));
				}
			}

			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
            
			return false;
		}

		public static bool operator !=(APPSemesterEnumValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					// Blank text against a set value is unequal before parsing is tried, so
					// Enum.Parse only ever sees non-blank text.
					return String.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((APPSemesterEnumDataContract)Enum.Parse(typeof(APPSemesterEnumDataContract), v2));
				}
			}

			// With no value held, any non-blank name differs, even a valid one.
			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
            
			return false;
		}

		/// <summary>
		/// Kept next to the operators; equality between two nodes still goes through the base
		/// class.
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
}
