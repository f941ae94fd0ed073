/*
 * Runs FluentValidation validators on view models and flattens the failures into ValidationError
 * items holding the property name and the message. The public extension method validates a
 * ResetModel with LogonModelValidator.
 */
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using FluentValidation;
using FluentValidation.Results;
using TellaLin.Web.Infrastructure.Controller;
using TellaLin.Web.Infrastructure.Models;
using TellaLin.Web.Infrastructure.Validators;

namespace TellaLin.Web.Infrastructure
{
    public static class ValidationExtensions
    {
        /// <summary>
        /// Returns an empty list both for a null model and for a valid one, so callers cannot tell
        /// these cases apart. Otherwise the items keep the order of result.Errors.
        /// </summary>
        private static List<ValidationError> Validate<T>(AbstractValidator<T> validator, T viewModel)
        {
            var returnValue = new List<ValidationError>();

            if (viewModel.IsNull())
            {
                return returnValue;
            }

            ValidationResult result = validator.Validate(viewModel);

            if (result.IsValid)
            {
                return returnValue;
            }

            returnValue.AddRange(result.Errors.Select(error => new ValidationError { name = error.PropertyName, status = error.ErrorMessage }));

            return returnValue;
        }

        public static List<ValidationError> Validate<TSessionStore>(this ResetModel<TSessionStore> logonModel) where TSessionStore : SessionStoreBase
        {
            return Validate(new LogonModelValidator<TSessionStore>(), logonModel);
        }

    }
}
