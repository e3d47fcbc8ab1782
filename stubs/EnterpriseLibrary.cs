// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data and .Validation (with its WinForms
// ValidationProvider), which no registry serves. Own working code, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// In Enterprise Library Database is abstract, and the concrete GenericDatabase takes these two
    /// arguments; this class is built directly and only creates connections.
    /// </summary>
    public class Database
    {
        private readonly string _connectionString;
        private readonly DbProviderFactory _factory;

        public Database(string connectionString, DbProviderFactory factory)
        {
            _connectionString = connectionString;
            _factory = factory;
        }

        public DbConnection CreateConnection()
        {
            DbConnection connection = _factory.CreateConnection();
            connection.ConnectionString = _connectionString;
            return connection;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    internal static class Namespace { }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Integration
{
    internal static class Namespace { }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public enum RangeBoundaryType
    {
        Ignore,
        Inclusive,
        Exclusive
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public abstract class ValueValidatorAttribute : Attribute
    {
        public string MessageTemplate { get; set; }

        public abstract bool IsValid(object value);
    }

    public class NotNullValidatorAttribute : ValueValidatorAttribute
    {
        public override bool IsValid(object value)
        {
            return value != null;
        }
    }

    public class StringLengthValidatorAttribute : ValueValidatorAttribute
    {
        private readonly int _lower, _upper;
        private readonly RangeBoundaryType _lowerType, _upperType;

        public StringLengthValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            _lower = lowerBound;
            _lowerType = lowerBoundType;
            _upper = upperBound;
            _upperType = upperBoundType;
        }

        public override bool IsValid(object value)
        {
            int length = value == null ? 0 : value.ToString().Length;
            return Within(length, _lower, _lowerType, true) && Within(length, _upper, _upperType, false);
        }

        private static bool Within(int length, int bound, RangeBoundaryType type, bool lower)
        {
            if (type == RangeBoundaryType.Ignore)
                return true;
            int compared = lower ? length - bound : bound - length;
            return type == RangeBoundaryType.Inclusive ? compared >= 0 : compared > 0;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms
{
    /// <summary>
    /// Checks a registered control's text against the validator attributes of its source property and
    /// sets or clears the ErrorProvider's error with the attribute's message.
    /// </summary>
    public class ValidationProvider : Component
    {
        private readonly Dictionary<Control, string> _sourceProperties = new Dictionary<Control, string>();

        public ErrorProvider ErrorProvider { get; set; }
        public string RulesetName { get; set; }
        public string SourceTypeName { get; set; }

        public void SetPerformValidation(Control control, bool performValidation)
        {
            control.Validating -= OnValidating;
            if (performValidation)
                control.Validating += OnValidating;
        }

        public void SetSourcePropertyName(Control control, string propertyName)
        {
            _sourceProperties[control] = propertyName;
        }

        private void OnValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            string propertyName;
            if (!_sourceProperties.TryGetValue(control, out propertyName))
                return;
            // RulesetName is never read here, so every validator attribute on the property
            // applies; Enterprise Library applies only the validators of the named ruleset.
            PropertyInfo property = Type.GetType(SourceTypeName, true).GetProperty(propertyName);
            string message = string.Empty;
            foreach (ValueValidatorAttribute validator in property.GetCustomAttributes(typeof(ValueValidatorAttribute), true))
            {
                if (!validator.IsValid(control.Text))
                {
                    message = validator.MessageTemplate;
                    break;
                }
            }
            if (ErrorProvider != null)
                ErrorProvider.SetError(control, message);
        }
    }
}
