/*
 * FluentValidation validators for four form models. Every rule only requires a value: NotEmpty
 * rejects null and default values, and for strings also empty or whitespace-only text. None of the
 * rules check format or length. The Validate extension methods create these validators and turn
 * their failures into error entries.
 */
using FluentValidation;
using TellaLin.AppServer.Models;

namespace TellaLin.AppServer.Validators
{
  public class DatabaseConfigurationModelValidator : AbstractValidator<DatabaseConfigurationModel>
  {
    public DatabaseConfigurationModelValidator ()
    {
      RuleFor(config => config.Token)
      .NotEmpty();

      RuleFor(config => config.ApplicationUrl)
      .NotEmpty();

      RuleFor(config => config.SqlServer)
      .NotEmpty();

      RuleFor(config => config.Database)
      .NotEmpty();

      RuleFor(config => config.UserName)
      .NotEmpty();

      RuleFor(config => config.Password)
      .NotEmpty();
    }
  }

  public class LicenseModelValidator : AbstractValidator<LicenseModel>
  {
    public LicenseModelValidator()
    {
      RuleFor(config => config.LicensedFor)
      .NotEmpty();

      RuleFor(config => config.LicenseCode)
      .NotEmpty();
    }
  }

  public class SupportModelValidator : AbstractValidator<SupportModel>
  {
    public SupportModelValidator()
    {
      RuleFor(config => config.RequestText)
      .NotEmpty ();

      RuleFor(config => config.Signature)
      .NotEmpty ();
    }
  }

  /// <summary>
  /// Email only has to be present; an address without "@" still passes.
  /// </summary>
  public class UpgradeRequestValidator : AbstractValidator<RequestModel>
  {
    public UpgradeRequestValidator()
    {
      RuleFor(model => model.Company)
        .NotEmpty();

      RuleFor(model => model.Email)
        .NotEmpty();

      RuleFor(model => model.FullName)
        .NotEmpty();

      RuleFor(model => model.Phone)
        .NotEmpty();
    }
  }
}
