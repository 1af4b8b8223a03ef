using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using System.IO;

namespace AldaVio.CustomDXValidationRules
{
  #region "No Illegal Path Character Rule"
  public class NotEmptyNoIllegalPathAndFileChars : ValidationRule
   {
      public override bool Validate(Control control, object value)
      {
         return true;

      }
   }
   #endregion

   #region "No Illegal Path Character"
   public class NotEmptyNoIllegalPathChars : ValidationRule
   {
      public override bool Validate(Control control, object value)
      {
         return true;

      }
   }
   #endregion

   #region "No Illegal Path Character And Path/File MUST EXIST"
   public class NotEmptyNoIllegalPathCharsMustExist : ValidationRule
   {
      public override bool Validate(Control control, object value)
      {
         return true;

      }

   }
   #endregion

   #region "Not Is Numeric "
   public class NotEmptyMustBeNumeric : ValidationRule
   {
      public override bool Validate(Control control, object value)
      {
         return true;
      }
   }
   #endregion
}
