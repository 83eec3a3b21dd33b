/*
 * Runs DataAnnotations validation on a model of type T, either on the whole object or on one
 * property. It also reflects the outcome on a WinForms TextBox through an ErrorProvider, which
 * suits a Validating event handler.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace zenroRia.Services
{
    public class ValidationService<T>
    {
        /// <summary>
        /// Passing true checks every validation attribute, not only Required ones. The returned
        /// list is empty when the model is valid.
        /// </summary>
        public IEnumerable<ValidationResult> ValidateModel(T model)
        {
            var results = new List<ValidationResult>();
            var context = new ValidationContext(model, null, null);
            Validator.TryValidateObject(model, context, results, true);
            return results;
        }

        /// <summary>
        /// Checks value against the attributes of the property called name on T, setting MemberName
        /// so messages name that property.
        /// </summary>
        public IEnumerable<ValidationResult> ValidateProperty(object value, string name, T model)
        {
            var results = new List<ValidationResult>();
            var context = new ValidationContext(model)
            {
                MemberName = name
            };
            Validator.TryValidateProperty(value, context, results);
            return results;
        }

        /// <summary>
        /// A null or empty error counts as success. Otherwise the Validating event is cancelled and
        /// focus returns to the textbox, so the user cannot leave it until the error is cleared.
        /// </summary>
        public void SetError(TextBox textBox, CancelEventArgs e, ErrorProvider errorProvider, string error)
        {
            if (!string.IsNullOrEmpty(error))
            {
                e.Cancel = true;
                textBox.Focus();
                errorProvider.SetError(textBox, error);
            }
            else
            {
                e.Cancel = false;
                errorProvider.SetError(textBox, null);
            }
        }
    }
}
