// Stand-in for DevExpress.XtraEditors.DXErrorProvider: error icons and simple validation rules on Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        /// <summary>
        /// The error type is ignored and the standard icon shows for every type, unlike DevExpress,
        /// which picks the icon from ErrorType.
        /// </summary>
        public void SetError(Control control, string text, ErrorType type) => SetError(control, text);
        public void ClearErrors() => Clear();
    }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator op) { ConditionOperator = op; }
        public ConditionValidationRule(string name, ConditionOperator op, object value1) { ConditionOperator = op; Value1 = value1; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }
        public override bool Validate(Control control, object value)
        {
            var s = value?.ToString() ?? "";
            var v1 = Value1?.ToString() ?? "";
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return s.Length == 0;
                case ConditionOperator.IsNotBlank: return s.Trim().Length > 0;
                case ConditionOperator.Equals: return string.Equals(s, v1, CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.NotEquals: return !string.Equals(s, v1, CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.Contains: return s.IndexOf(v1, StringComparison.OrdinalIgnoreCase) >= 0;
                case ConditionOperator.BeginsWith: return s.StartsWith(v1, StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.EndsWith: return s.EndsWith(v1, StringComparison.OrdinalIgnoreCase);
                // Between, Less, Greater, Like, AnyOf and every other operator not listed above
                // pass whatever the value, unlike DevExpress, which evaluates them.
                default: return true;
            }
        }
    }

    public class DXValidationProvider : Component
    {
        readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();
        readonly ErrorProvider _errors = new ErrorProvider();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        /// <summary>
        /// ValidationMode is stored but never read, so nothing validates on its own, unlike
        /// DevExpress, where Auto checks an editor as it loses focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }
        public event EventHandler<ValidationFailedEventArgs> ValidationFailed;
        public event EventHandler<ValidationSucceededEventArgs> ValidationSucceeded;
        public void SetValidationRule(Control control, ValidationRule rule) { if (rule == null) _rules.Remove(control); else _rules[control] = rule; }
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in _rules.Keys) ok &= Validate(c);
            return ok;
        }
        public bool Validate(Control control)
        {
            if (!_rules.TryGetValue(control, out var rule)) return true;
            var value = control.GetType().GetProperty("EditValue")?.GetValue(control) ?? control.Text;
            bool ok = rule.Validate(control, value);
            _errors.SetError(control, ok ? "" : rule.ErrorText);
            if (ok) ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control)); else ValidationFailed?.Invoke(this, new ValidationFailedEventArgs(control, rule.ErrorText));
            return ok;
        }
    }
    public enum ValidationMode { Default, Auto, Manual }
    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control c, string text) { InvalidControl = c; ErrorText = text; }
        public Control InvalidControl { get; }
        public string ErrorText { get; set; }
    }
    public class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control c) { ValidControl = c; }
        public Control ValidControl { get; }
    }
}
