/*
 * Gives each form model a Validate extension method. Each method creates its matching validator
 * and maps every failure to a ValidationError. An empty list means the model passed or was null.
 */
using PrilaVia.Utils;
using FluentValidation;
using FluentValidation.Results;
using System.Collections.Generic;
using System.Linq;
using TellaLin.AppServer.Models;
using ValidationError = TellaLin.Web.Infrastructure.Models.ValidationError;

namespace TellaLin.AppServer.Validators
{
  public static class ValidationExtensions
  {
    /// <summary>
    /// A null model returns the empty list, the same as a valid one. Each failure becomes one entry
    /// with the property name and the message. For example, a database model with an empty Token
    /// gives one entry named "Token".
    /// </summary>
    private static List<ValidationError> Validate <T>(AbstractValidator<T> validator, T viewModel)
    {
      // IS NULL
      var errors = new List<ValidationError>();

      if (viewModel.IsNull())
        return errors;

      var results = validator.Validate(viewModel);

      // IS INVALID
      if (results.IsValid)
        return errors;

      errors.AddRange(results.Errors.Select(error => new ValidationError
        {
          name = error.PropertyName,
          status = error.ErrorMessage
        }));

      return errors;
    }

    public static List<ValidationError> Validate (this DatabaseConfigurationModel configModel)
    {
      // A new validator is created on each call, so no validator state is shared between calls.
      return Validate(new DatabaseConfigurationModelValidator (), configModel);
    }

    public static List<ValidationError> Validate(this LicenseModel licenseModel)
    {
      return Validate(new LicenseModelValidator(), licenseModel);
    }

    public static List<ValidationError> Validate(this RequestModel requestModel)
    {
      return Validate(new UpgradeRequestValidator(), requestModel);
    }

    public static List<ValidationError> Validate(this SupportModel supportModel)
    {
      return Validate(new SupportModelValidator(), supportModel);
    }
  }
}
