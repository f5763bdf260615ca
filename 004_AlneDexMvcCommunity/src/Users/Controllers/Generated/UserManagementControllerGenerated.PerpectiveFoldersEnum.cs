/*
 * Supplies element-numbered accessors and fixed yes/no answers for a form-building controller.
 * Each AddElementN method returns one of the class's view-element fields and builds nothing, so
 * several numbers resolve to one field. The runs 56 to 76, 92 to 111 and 121 to 140 each walk the
 * same twenty fields in the same order, and 43 to 47 repeat the last five of that order. Each
 * MakeElementN method takes no input, reads no state and returns a constant; all but two return
 * false. The only state shared is the set of underscore fields read here, so an accessor's result
 * is whatever its field holds at the moment of the call.
 */
#region

using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        /// <summary>
        /// The three actions take default underlying values Back = 0, CreateTopButton = 1 and
        /// ClosePopUp = 2. Inserting or reordering members shifts these numbers, which changes
        /// results for any code that stores or compares the values as integers instead of by name.
        /// Because the enum is protected, only this class and classes derived from it can name it.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreateTopButton,
            ClosePopUp
        }

        #region FormElement43

        /// <summary>
        /// Element 43 returns the gender selector, the same field that AddElement72, AddElement107
        /// and AddElement136 return. Reassigning or replacing that field therefore changes what all
        /// four accessors yield.
        /// </summary>
        private MVCViewElement AddElement43()
        {
            // The local variable applies no transformation, so whatever the field holds, including
            // null, is returned unchanged.
            var result = _selGender;
            return result;
        }
        #endregion

        #region FormElement44

        /// <summary>
        /// Element 44 maps to the address text field, which is also returned for elements 73, 108
        /// and 137.
        /// </summary>
        private MVCViewElement AddElement44()
        {
            var result = _txtAddress;
            return result;
        }
        #endregion

        #region FormElement45

        private MVCViewElement AddElement45()
        {
            var result = _txtZipCode;
            return result;
        }
        #endregion

        #region FormElement46

        private MVCViewElement AddElement46()
        {
            var result = _txtProvince;
            return result;
        }
        #endregion

        #region FormElement47

        /// <summary>
        /// Element 47 closes the short run 43 to 47. That run mirrors the final five positions of
        /// each twenty-element run below: gender, address, zip code, province and country.
        /// </summary>
        private MVCViewElement AddElement47()
        {
            var result = _selCountry;
            return result;
        }
        #endregion

        #region FormElement48

        /// <summary>
        /// This is the constant default-value answer for element 48. The method is static and takes
        /// no parameters, so the answer cannot vary per request or per model; changing it means
        /// editing this literal.
        /// </summary>
        private static bool MakeElement48DefaultValueNeeded()
        {
            return false;
        }

        /// <summary>
        /// Element 48 also reports that no column is created, so both of its answers are false.
        /// </summary>
        private static bool MakeElement48ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement53

        /// <summary>
        /// Element 53 gets the same pair of false answers as element 48, in the same two-method
        /// form.
        /// </summary>
        private static bool MakeElement53DefaultValueNeeded()
        {
            return false;
        }

        private static bool MakeElement53ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement56

        /// <summary>
        /// This opens the first twenty-field run at element 56 with the advanced all-words search
        /// box. The run skips number 64, so element 65, not 64, follows the create-date-to field at
        /// 63.
        /// </summary>
        private MVCViewElement AddElement56()
        {
            var result = _txtAllWords2SearchAdvanced;
            return result;
        }
        #endregion

        #region FormElement57

        private MVCViewElement AddElement57()
        {
            var result = _txtUserCode;
            return result;
        }
        #endregion

        #region FormElement58

        private MVCViewElement AddElement58()
        {
            var result = _txtCompleteName;
            return result;
        }
        #endregion

        #region FormElement59

        private MVCViewElement AddElement59()
        {
            var result = _txtDisplayName;
            return result;
        }
        #endregion

        #region FormElement60

        private MVCViewElement AddElement60()
        {
            var result = _txtUserName;
            return result;
        }
        #endregion

        #region FormElement61

        private MVCViewElement AddElement61()
        {
            var result = _txtEmail;
            return result;
        }
        #endregion

        #region FormElement62

        /// <summary>
        /// Elements 62 and 63 return the create-date-from and create-date-to boxes. The From/To
        /// pair recurs as 98/99 and 127/128 and keeps the same order in every run.
        /// </summary>
        private MVCViewElement AddElement62()
        {
            var result = _dtmbCreateDateFrom;
            return result;
        }
        #endregion

        #region FormElement63

        private MVCViewElement AddElement63()
        {
            var result = _dtmbCreateDateTo;
            return result;
        }
        #endregion

        #region FormElement65

        private MVCViewElement AddElement65()
        {
            var result = _txtJobTitle;
            return result;
        }
        #endregion

        #region FormElement66

        private MVCViewElement AddElement66()
        {
            var result = _txtIdNumber;
            return result;
        }
        #endregion

        #region FormElement67

        private MVCViewElement AddElement67()
        {
            var result = _txtPhone;
            return result;
        }
        #endregion

        #region FormElement68

        private MVCViewElement AddElement68()
        {
            var result = _txtFax;
            return result;
        }
        #endregion

        #region FormElement69

        /// <summary>
        /// Element 69 returns the hidden member-in field, and element 70, directly after it,
        /// returns the member-in text field. The pair stays adjacent at 104/105 and 133/134.
        /// </summary>
        private MVCViewElement AddElement69()
        {
            var result = _hdnMemberInHidden;
            return result;
        }
        #endregion

        #region FormElement70

        private MVCViewElement AddElement70()
        {
            var result = _txtMemberInText;
            return result;
        }
        #endregion

        #region FormElement71

        /// <summary>
        /// Element 71 returns the state selector. It is a separate field from the country selector
        /// returned at 47, 76, 111 and 140.
        /// </summary>
        private MVCViewElement AddElement71()
        {
            var result = _selState;
            return result;
        }
        #endregion

        #region FormElement72

        private MVCViewElement AddElement72()
        {
            var result = _selGender;
            return result;
        }
        #endregion

        #region FormElement73

        private MVCViewElement AddElement73()
        {
            var result = _txtAddress;
            return result;
        }
        #endregion

        #region FormElement74

        private MVCViewElement AddElement74()
        {
            var result = _txtZipCode;
            return result;
        }
        #endregion

        #region FormElement75

        private MVCViewElement AddElement75()
        {
            var result = _txtProvince;
            return result;
        }
        #endregion

        #region FormElement76

        private MVCViewElement AddElement76()
        {
            var result = _selCountry;
            return result;
        }
        #endregion

        #region FormElement86

        /// <summary>
        /// Elements 86 and 87 each report that no column is created.
        /// </summary>
        private static bool MakeElement86ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement87

        private static bool MakeElement87ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement88

        /// <summary>
        /// Unlike the bool-returning methods around it, this returns a nullable bool, so callers
        /// receive bool? and must handle a possible null even though this body only gives true.
        /// Element 88 is the only element whose default-value answer is true.
        /// </summary>
        private static System.Boolean? MakeElement88DefaultValueNeeded()
        {
            return true;
        }
        #endregion

        #region FormElement91

        private static bool MakeElement91ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement92

        /// <summary>
        /// The second run, elements 92 to 111, has no gaps. Because the first run skips 64, the
        /// offset to it differs: elements 92 to 99 match elements 36 lower and 100 to 111 match
        /// elements 35 lower. For example, 97 and 61 both return the email field, and 105 and 70
        /// both return the member-in text field.
        /// </summary>
        private MVCViewElement AddElement92()
        {
            var result = _txtAllWords2SearchAdvanced;
            return result;
        }
        #endregion

        #region FormElement93

        private MVCViewElement AddElement93()
        {
            var result = _txtUserCode;
            return result;
        }
        #endregion

        #region FormElement94

        private MVCViewElement AddElement94()
        {
            var result = _txtCompleteName;
            return result;
        }
        #endregion

        #region FormElement95

        private MVCViewElement AddElement95()
        {
            var result = _txtDisplayName;
            return result;
        }
        #endregion

        #region FormElement96

        private MVCViewElement AddElement96()
        {
            var result = _txtUserName;
            return result;
        }
        #endregion

        #region FormElement97

        private MVCViewElement AddElement97()
        {
            var result = _txtEmail;
            return result;
        }
        #endregion

        #region FormElement98

        private MVCViewElement AddElement98()
        {
            var result = _dtmbCreateDateFrom;
            return result;
        }
        #endregion

        #region FormElement99

        private MVCViewElement AddElement99()
        {
            var result = _dtmbCreateDateTo;
            return result;
        }
        #endregion

        #region FormElement100

        private MVCViewElement AddElement100()
        {
            var result = _txtJobTitle;
            return result;
        }
        #endregion

        #region FormElement101

        private MVCViewElement AddElement101()
        {
            var result = _txtIdNumber;
            return result;
        }
        #endregion

        #region FormElement102

        private MVCViewElement AddElement102()
        {
            var result = _txtPhone;
            return result;
        }
        #endregion

        #region FormElement103

        private MVCViewElement AddElement103()
        {
            var result = _txtFax;
            return result;
        }
        #endregion

        #region FormElement104

        /// <summary>
        /// Element 104 reads the hidden member-in field; with elements 69 and 133 it makes three
        /// accessors over that one field.
        /// </summary>
        private MVCViewElement AddElement104()
        {
            var result = _hdnMemberInHidden;
            return result;
        }
        #endregion

        #region FormElement105

        private MVCViewElement AddElement105()
        {
            var result = _txtMemberInText;
            return result;
        }
        #endregion

        #region FormElement106

        private MVCViewElement AddElement106()
        {
            var result = _selState;
            return result;
        }
        #endregion

        #region FormElement107

        /// <summary>
        /// Element 107 is the third of the four accessors that return the gender selector.
        /// </summary>
        private MVCViewElement AddElement107()
        {
            var result = _selGender;
            return result;
        }
        #endregion

        #region FormElement108

        private MVCViewElement AddElement108()
        {
            var result = _txtAddress;
            return result;
        }
        #endregion

        #region FormElement109

        private MVCViewElement AddElement109()
        {
            var result = _txtZipCode;
            return result;
        }
        #endregion

        #region FormElement110

        private MVCViewElement AddElement110()
        {
            var result = _txtProvince;
            return result;
        }
        #endregion

        #region FormElement111

        private MVCViewElement AddElement111()
        {
            var result = _selCountry;
            return result;
        }
        #endregion

        #region FormElement114

        /// <summary>
        /// Element 114 gives the only column-created answer that is true. Its nullable return type
        /// means callers get bool? rather than bool, just as for element 88.
        /// </summary>
        private static System.Boolean? MakeElement114ColumnCreated()
        {
            return true;
        }
        #endregion

        #region FormElement116

        /// <summary>
        /// Element 116 returns to the plain bool form with a false answer.
        /// </summary>
        private static bool MakeElement116ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement121

        /// <summary>
        /// The third run, elements 121 to 140, also has no gaps and sits a fixed 29 above the
        /// second run. For example, 126 and 97 both return the email field, and 140 and 111 both
        /// return the country selector.
        /// </summary>
        private MVCViewElement AddElement121()
        {
            var result = _txtAllWords2SearchAdvanced;
            return result;
        }
        #endregion

        #region FormElement122

        private MVCViewElement AddElement122()
        {
            var result = _txtUserCode;
            return result;
        }
        #endregion

        #region FormElement123

        private MVCViewElement AddElement123()
        {
            var result = _txtCompleteName;
            return result;
        }
        #endregion

        #region FormElement124

        private MVCViewElement AddElement124()
        {
            var result = _txtDisplayName;
            return result;
        }
        #endregion

        #region FormElement125

        private MVCViewElement AddElement125()
        {
            var result = _txtUserName;
            return result;
        }
        #endregion

        #region FormElement126

        private MVCViewElement AddElement126()
        {
            var result = _txtEmail;
            return result;
        }
        #endregion

        #region FormElement127

        private MVCViewElement AddElement127()
        {
            var result = _dtmbCreateDateFrom;
            return result;
        }
        #endregion

        #region FormElement128

        private MVCViewElement AddElement128()
        {
            var result = _dtmbCreateDateTo;
            return result;
        }
        #endregion

        #region FormElement129

        private MVCViewElement AddElement129()
        {
            var result = _txtJobTitle;
            return result;
        }
        #endregion

        #region FormElement130

        private MVCViewElement AddElement130()
        {
            var result = _txtIdNumber;
            return result;
        }
        #endregion

        #region FormElement131

        private MVCViewElement AddElement131()
        {
            var result = _txtPhone;
            return result;
        }
        #endregion

        #region FormElement132

        private MVCViewElement AddElement132()
        {
            var result = _txtFax;
            return result;
        }
        #endregion

        #region FormElement133

        /// <summary>
        /// Element 133 is the last of the three accessors over the hidden member-in field.
        /// </summary>
        private MVCViewElement AddElement133()
        {
            var result = _hdnMemberInHidden;
            return result;
        }
        #endregion

        #region FormElement134

        private MVCViewElement AddElement134()
        {
            var result = _txtMemberInText;
            return result;
        }
        #endregion

        #region FormElement135

        private MVCViewElement AddElement135()
        {
            var result = _selState;
            return result;
        }
        #endregion

        #region FormElement136

        private MVCViewElement AddElement136()
        {
            var result = _selGender;
            return result;
        }
        #endregion

        #region FormElement137

        private MVCViewElement AddElement137()
        {
            var result = _txtAddress;
            return result;
        }
        #endregion

        #region FormElement138

        private MVCViewElement AddElement138()
        {
            var result = _txtZipCode;
            return result;
        }
        #endregion

        #region FormElement139

        private MVCViewElement AddElement139()
        {
            var result = _txtProvince;
            return result;
        }
        #endregion

        #region FormElement140

        private MVCViewElement AddElement140()
        {
            var result = _selCountry;
            return result;
        }
        #endregion

        #region FormElement144

        /// <summary>
        /// Elements 144 to 155, except 148, each report that no column is created. Each answer
        /// lives in its own method, so one element's answer can be changed without touching the
        /// others.
        /// </summary>
        private static bool MakeElement144ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement145

        private static bool MakeElement145ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement146

        private static bool MakeElement146ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement147

        private static bool MakeElement147ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement149

        private static bool MakeElement149ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement150

        private static bool MakeElement150ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement151

        private static bool MakeElement151ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement152

        private static bool MakeElement152ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement153

        private static bool MakeElement153ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement154

        private static bool MakeElement154ColumnCreated()
        {
            return false;
        }
        #endregion

        #region FormElement155

        /// <summary>
        /// Element 155 ends the block with the same false answer as elements 144 to 154.
        /// </summary>
        private static bool MakeElement155ColumnCreated()
        {
            return false;
        }
        #endregion
    }
}
