/*
 * Requires LogonName only for Active Directory logon and UserName only for database logon; any
 * other logon method checks neither field.
 */
using FluentValidation;
using TellaLin.Web.Infrastructure.Controller;
using TellaLin.Web.Infrastructure.Models;
using TellaLin.Web.Infrastructure.Resources;

namespace TellaLin.Web.Infrastructure.Validators
{
    public class LogonModelValidator<TSessionStore> : AbstractValidator<ResetModel<TSessionStore>> where TSessionStore : SessionStoreBase
    {
        public LogonModelValidator()
        {
            RuleFor(model => model.LogonName).NotEmpty().WithMessage(Account.LogonNameIsRequired).When(model => model.ServerLogonMethod == Enums.Configuration.LogonMethod.ActiveDirectory);
            RuleFor(model => model.UserName).NotEmpty().WithMessage(Account.UserNameIsRequired).When(model => model.ServerLogonMethod == Enums.Configuration.LogonMethod.Database);
        }
    }
}
