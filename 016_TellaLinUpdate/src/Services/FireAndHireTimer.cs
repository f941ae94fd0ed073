/*
 * Runs once a day and, for each distinct mandant configuration, looks up users whose leaving date
 * was yesterday or whose joining date is today, rewrites their user rights through the remote
 * services, and then mails notices as the mail settings ask. DoWork first gathers the pending
 * changes from every configuration, then groups them by customer token and runs DoFireAndHire for
 * each group under that customer's culture. Each remote call is wrapped in ExecuteWithCleanup and
 * SecuredApiCall, and its result is then checked with EvaluateFault. The rights value written for
 * a fired user is the same value that the gathering step and the mail table look for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using MoreLinq;
using Newtonsoft.Json;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ConfigurationService.Dto;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Enums.Mails;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure;
using TellaLin.Wcf.Api;

namespace TellaLin.Update.Services
{
  /// <summary>
  /// Timer job whose DoWork is driven by ServiceTimerBase; the only state it holds is the injected
  /// configuration handler.
  /// </summary>
  public class FireAndHireTimer : ServiceTimerBase
  {
    /// <summary>
    /// The first run is timed by CalcDueTime from the configured FireAndHireCheckTime, and a
    /// one-day TimeSpan is passed as the base timer's interval.
    /// </summary>
    public FireAndHireTimer(AppSettings appSettings, Func<bool> serviceHostStarted, IMandantenConfigHandler mandantenConfigHandler) : base(appSettings, CalcDueTime(appSettings.FireAndHireCheckTime), TimeSpan.FromDays(1), serviceHostStarted)
    {
      MandantenConfigHandler = mandantenConfigHandler;
    }

    /// <summary>
    /// Set once in the constructor; used both to list every configuration and to look one up by
    /// customer token.
    /// </summary>
    private IMandantenConfigHandler MandantenConfigHandler { get; }

    protected override void DoWork(object state)
    {
      // A tick that arrives before the service host is up is dropped rather than postponed, so
      // nothing happens until the next tick.
      if (!ServiceHostStarted)
      {
        return;
      }

      // Starts as an empty list so that a failed gather leaves nothing to process instead of a
      // null.
      var fireHireChecks = new List<FireHireCheck>();
      try
      {
        // If an exception escapes the gather, the assignment never happens and every check found
        // so far is lost for this run; API faults inside the gather only skip one configuration.
        fireHireChecks = GatherFireAndHireChecks();
      }
      catch (Exception ex)
      {
        IoC.TechLogService.LogException(GetType(), ex);
      }

      // Checks from all configurations are split per customer token, so each customer gets one
      // save request and one set of mails.
      foreach (var checks in fireHireChecks.GroupBy(h => h.CustomerToken))
      {
        // Each customer's work runs inside a culture context taken from AppSettings for its token;
        // the mail subjects, bodies and state labels are read from Resources.FireHire inside it.
        using (new CultureContext(AppSettings.GetCultureInfo(checks.Key)))
        {
          try
          {
            DoFireAndHire(checks.Key, checks.ToList());
          }
          catch (Exception ex)
          {
            // A failure for one customer is logged and the loop moves on to the next one.
            IoC.TechLogService.LogException(GetType(), ex);
          }
        }
      }
    }

    private void DoFireAndHire(string customerToken, List<FireHireCheck> fireHireChecks)
    {
      // If no configuration matches the token, the group is skipped without logging.
      var mandantenConfig = MandantenConfigHandler.GetConfigurationByCustomerToken(customerToken);
      if (mandantenConfig == null)
      {
        return;
      }

      // The technical user and all service calls below are made inside the region opened for this
      // configuration, as they are during gathering.
      using (new SingularMandantRegion(mandantenConfig))
      {
        IoC.TechLogService.LogInformation(GetType(), $"Do fire and hire in {customerToken}");

        //technical user
        var technicalUser = CreateTechnicalUser(mandantenConfig.CustomerToken);
        // Service clients are created from this base URL for each call and disposed of by
        // ExecuteWithCleanup.
        var instance = new TellaLinInstance(new Uri(mandantenConfig.ApplicationBaseUrl));

        #region Manipulate user rights
        foreach (var check in fireHireChecks)
        {
          switch (check.WhatToDo)
          {
            case FireHire.Fire:
            {
              IoC.TechLogService.LogInformation(GetType(), $"... Fire {check.User.SaveAsName}");
              // The fired value is Inactive with the Timerecording flag cleared. Hirees are picked
              // by this exact value, and BuildEmployeeListFireAndHire labels a row as fired only
              // when it sees it.
              check.User.UserRights = UserRights.Inactive & ~UserRights.Timerecording;
              break;
            }
            case FireHire.Hire:
            {
              IoC.TechLogService.LogInformation(GetType(), $"... Hire {check.User.SaveAsName}");
              // The DTO was loaded during gathering and is changed in place, so all its other
              // fields are sent back as loaded.
              check.User.UserRights = UserRights.None;
              break;
            }
          }
        }

        // Every user of this customer goes into one request, so a single failed save stops all
        // mailing for the customer.
        var userProfileRights = fireHireChecks.Select(u => u.User).ToList();

        var saveUserProfileRightsRequest = new TpUserProfileService.SaveUserProfileRightsRequest(technicalUser, userProfileRights);

        // One variable receives the error text through out/ref for the save call and the
        // mail-settings call alike.
        string errorMsg = string.Empty;
        var saveUserProfileRightsResp = instance.CreateUserProfileService().ExecuteWithCleanup(userProfileService =>
        {
          return
            StaticServiceCallHelper.SecuredApiCall(
              () => userProfileService.SaveUserProfileRights(saveUserProfileRightsRequest), out errorMsg);
        });

        // EvaluateFault is given the fault and whether a response arrived; a false result means
        // the rights were not saved, so the error is reported and no mail goes out.
        if (!StaticServiceCallHelper.EvaluateFault(saveUserProfileRightsResp?.fault, saveUserProfileRightsResp != null, ref errorMsg))
        {
          ReportError(technicalUser, nameof(DoFireAndHire) + '.' + nameof(TpUserProfileService.IUserProfileService.SaveUserProfileRights), new Exception(errorMsg));
          return;
        }
        #endregion

        #region Load mail settings
        var loadMailSettingsRequest = new TpConfigurationService.LoadMailSettingsRequest(technicalUser);
        var loadMailSettingsResp = instance.CreateConfigurationService().ExecuteWithCleanup(configurationService =>
          {
            return
              StaticServiceCallHelper.SecuredApiCall(
                () => configurationService.LoadMailSettings(loadMailSettingsRequest), out errorMsg);
          });
        var automatedMailsDto = loadMailSettingsResp?.LoadMailSettingsResult;
        // A missing settings object also counts as failure; by this point the rights are already
        // saved, so only the mails are skipped.
        if (!StaticServiceCallHelper.EvaluateFault(loadMailSettingsResp?.fault, loadMailSettingsResp != null, ref errorMsg) || automatedMailsDto == null)
        {
          ReportError(technicalUser, nameof(DoFireAndHire) + '.' + nameof(TpConfigurationService.IConfigurationService.LoadMailSettings), new Exception(errorMsg));
          return;
        }
        #endregion

        #region Mailing custom mail address
        // MailFireAndHire is a flag set; the custom-address mail needs both the flag and a
        // non-empty address string.
        if (automatedMailsDto.MailFireAndHire.HasFlag(MailReceiver.CustomMailAddressFireAndHire) && !string.IsNullOrEmpty(automatedMailsDto.MailFireAndHireToCustomMailAddress))
        {
          MailFireAndHireToCustomMailAddress(instance, automatedMailsDto, technicalUser, fireHireChecks);
        }
        else
        {
          IoC.TechLogService.LogInformation(GetType(), "Did not send any fire/hire to custom mail address, because no custom mail address is set.");
        }
        #endregion

        #region Mailing user
        if (automatedMailsDto.MailFireAndHire.HasFlag(MailReceiver.User))
        {
          MailFireAndHireToUser(instance, technicalUser, fireHireChecks);
        }
        else
        {
          IoC.TechLogService.LogInformation(GetType(), "Did not send any fire/hire to user, because it's not selected in mail settings.");
        }
        #endregion

        #region Mailing managers
        if (automatedMailsDto.MailFireAndHire.HasFlag(MailReceiver.DirectManager) || automatedMailsDto.MailFireAndHire.HasFlag(MailReceiver.AllManagers))
        {
          // AllManagers wins over DirectManager. With only DirectManager set this is true; with
          // both flags set it is false.
          var onlyDirectManagers = !automatedMailsDto.MailFireAndHire.HasFlag(MailReceiver.AllManagers);

          MailFireAndHireToManager(instance, technicalUser, fireHireChecks, onlyDirectManagers);
        }
        else
        {
          IoC.TechLogService.LogInformation(GetType(), "Did not send any fire/hire to manager, because it's not selected in mail settings.");
        }
        #endregion
      }
    }

    /// <summary>
    /// Sends one mail per check to that user's own mail address. A failed send is logged and the
    /// loop goes on with the rest.
    /// </summary>
    private void MailFireAndHireToUser(ITellaLinInstance instance, TpAuthentication technicalUser, List<FireHireCheck> fireHireChecks)
    {
      foreach (var check in fireHireChecks)
      {
        // The subject and body are picked by the action and sent as they are, with no per-user
        // formatting.
        var subject = check.WhatToDo == FireHire.Fire ? Resources.FireHire.FireUserTitle : Resources.FireHire.HireUserTitle;
        var content = check.WhatToDo == FireHire.Fire ? Resources.FireHire.FireUserContent : Resources.FireHire.HireUserContent;

        var userMailAddresses = new List<UserMailAddressDto>
      {
        new UserMailAddressDto { MailAddressType = MailAddressType.UserMail, UserId = check.User.Id },
      };
        // Recipients are resolved by user id, so the plain-address list is empty.
        var sendMailRequest = new TpMailingService.SendMailRequest(technicalUser, subject, content, userMailAddresses, new List<PlainMailAddressDto>());

        string errorMsg = string.Empty;
        var sendMailResp = instance.CreateMailingService().ExecuteWithCleanup(mailingService =>
        {
          return
            StaticServiceCallHelper.SecuredApiCall(
              () => mailingService.SendMail(sendMailRequest), out errorMsg);
        });
        if (!StaticServiceCallHelper.EvaluateFault(sendMailResp?.fault, sendMailResp != null, ref errorMsg))
        {
          IoC.TechLogService.LogError(GetType(), errorMsg);
        }
      }
    }

    private void MailFireAndHireToManager(ITellaLinInstance instance, TpAuthentication technicalUser, List<FireHireCheck> fireHireChecks,
                                                 bool onlyDirectManagers)
    {
      // Lazily projected ids of every affected user, handed to GetManagers to find who covers
      // them.
      var userIds = fireHireChecks.Select(u => u.User.Id);

      // Each element is a grouping keyed by the manager's user id, and its entries carry the
      // CoveredUserId of each user that manager covers.
      var managers = GetManagers(instance, technicalUser, userIds, onlyDirectManagers);
      // An empty result is only logged; the loop below then simply does nothing.
      if (!managers.Any())
      {
        IoC.TechLogService.LogInformation(GetType(), "Did not find any leaders with proper rights or a valid email address.");
      }

      foreach (var manager in managers)
      {
        // Keeps the checks for users this manager covers. For example, if manager 7 covers users 3
        // and 5 and the checks are for users 3 and 9, the table lists only user 3.
        var coveredChecks = fireHireChecks.Join(manager, ct => ct.User.Id, l => l.CoveredUserId,
                                                (ct, l) => new { check = ct, leader = l }).ToList();

        var subject = Resources.FireHire.FireHireTitle;
        // The resource text is formatted with the HTML table built from the covered users.
        var content = string.Format(Resources.FireHire.FireAndHireContent, BuildEmployeeListFireAndHire(coveredChecks.Select(check => check.check.User)));
        var userMailAddresses = new List<UserMailAddressDto>
      {
        new UserMailAddressDto { MailAddressType = MailAddressType.UserMail, UserId = manager.Key }
      };
        var sendMailRequest = new TpMailingService.SendMailRequest(technicalUser, subject, content, userMailAddresses, new List<PlainMailAddressDto>());

        // Each manager's send is handled on its own, so one failure is logged without stopping the
        // mails to the other managers.
        string errorMsg = string.Empty;
        var sendMailResp = instance.CreateMailingService().ExecuteWithCleanup(mailingService =>
        {
          return
            StaticServiceCallHelper.SecuredApiCall(
              () => mailingService.SendMail(sendMailRequest), out errorMsg);
        });
        if (!StaticServiceCallHelper.EvaluateFault(sendMailResp?.fault, sendMailResp != null, ref errorMsg))
        {
          IoC.TechLogService.LogError(GetType(), errorMsg);
        }
      }
    }

    private void MailFireAndHireToCustomMailAddress(ITellaLinInstance instance, AutomatedMailsDto automatedMailsDto,
                                                    TpAuthentication technicalUser, List<FireHireCheck> fireHireChecks)
    {
      var subject = Resources.FireHire.FireHireTitle;
      // One table lists every fired and hired user of this customer.
      var content = string.Format(Resources.FireHire.FireAndHireContent, BuildEmployeeListFireAndHire(fireHireChecks.Select(check => check.User)));

      var plainMailAddresses = new List<PlainMailAddressDto>();
      // Each comma-separated entry becomes one plain recipient after trimming, so a setting with
      // two entries yields two recipients of the same mail.
      var mailAddresses = automatedMailsDto.MailFireAndHireToCustomMailAddress.Split(',');
      foreach (var mailAddress in mailAddresses)
      {
        plainMailAddresses.Add(new PlainMailAddressDto
        {
          MailAddressType = MailAddressType.UserMail,
          MailAddress = mailAddress.Trim()
        });
      }

      // A single mail goes to all the custom addresses, with no recipients given by user id.
      var sendMailRequest = new TpMailingService.SendMailRequest(technicalUser, subject, content, new List<UserMailAddressDto>(), plainMailAddresses);

      string errorMsg = string.Empty;
      var sendMailResp = instance.CreateMailingService().ExecuteWithCleanup(mailingService =>
      {
        return
          StaticServiceCallHelper.SecuredApiCall(
            () => mailingService.SendMail(sendMailRequest), out errorMsg);
      });
      if (!StaticServiceCallHelper.EvaluateFault(sendMailResp?.fault, sendMailResp != null, ref errorMsg))
      {
        IoC.TechLogService.LogError(GetType(), errorMsg);
      }
    }

    /// <summary>
    /// Builds a table with one row per user: the saved name, then a state label. The label comes
    /// only from the current rights value, so it is correct only after DoFireAndHire has written
    /// the new rights. XElement escapes the text, and an empty input gives "&lt;table /&gt;".
    /// </summary>
    protected internal string BuildEmployeeListFireAndHire(IEnumerable<UserProfileRightsDto> users)
    {
      var tableElem = new XElement("table");

      foreach (var user in users)
      {
        var tr = new XElement("tr");

        tr.Add(new XElement("td", user.SaveAsName));
        tr.Add(new XElement("td", (user.UserRights == (UserRights.Inactive & ~UserRights.Timerecording)) ? Resources.FireHire.FiredState : Resources.FireHire.HiredState));

        tableElem.Add(tr);
      }

      return tableElem.ToString();
    }

    /// <summary>
    /// The action to apply to one user; DoFireAndHire switches on it and the user mail picks its
    /// texts by it.
    /// </summary>
    protected internal enum FireHire
    {
      Fire,
      Hire
    }

    /// <summary>
    /// One pending change: the customer it belongs to, the action, and the rights DTO that is later
    /// changed and saved.
    /// </summary>
    protected internal class FireHireCheck
    {
      public string CustomerToken { get; set; }
      public FireHire WhatToDo { get; set; }
      public UserProfileRightsDto User { get; set; }
    }

    protected internal List<FireHireCheck> GatherFireAndHireChecks()
    {
      var fireHireChecks = new List<FireHireCheck>();

      // Configurations whose connection strings match case-insensitively are processed once, using
      // the first of them and its customer token.
      var mandantenConfigs = MandantenConfigHandler.GetAllMandantenConfigs().DistinctBy(m => m.ConnectionString.ToLower());
      foreach (var config in mandantenConfigs)
      {
        using (new SingularMandantRegion(config))
        {
          IoC.TechLogService.LogInformation(GetType(), "Gather fire and hire for " + config.CustomerToken);

          //technical user
          var technicalUser = CreateTechnicalUser(config.CustomerToken);
          var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));

          #region Get list of all employees
          // Asks for all users in one unpaged request.
          var searchAuthorizedUsersRequest = new TpAuthService.SearchAuthorizedUsersRequest(technicalUser, new UserSearchDto
          {
            UsePaging = false,
            UserFiltering = UserFiltering.MemberOfAll
          });

          string errorMsg = string.Empty;
          var searchAuthorizedUsersResponse = instance.CreateAuthenticationService().ExecuteWithCleanup(authService =>
          {
            return
              StaticServiceCallHelper.SecuredApiCall(
                () => authService.SearchAuthorizedUsers(searchAuthorizedUsersRequest), out errorMsg);
          });

          var users = searchAuthorizedUsersResponse?.SearchAuthorizedUsersResult;
          if (!StaticServiceCallHelper.EvaluateFault(searchAuthorizedUsersResponse?.fault, searchAuthorizedUsersResponse != null, ref errorMsg) || users == null)
          {
            ReportError(technicalUser, nameof(GatherFireAndHireChecks) + '.' + nameof(TpAuthService.ITpAuthenticationService.SearchAuthorizedUsers), new Exception(errorMsg));
            // A failed call skips only this configuration; the gather goes on with the next one.
            continue;
          }
          #endregion

          #region Load UserProfileRights (UserRights is part of this dto)
          // Rights and sensitive data are loaded for the same id list, which lets the joins below
          // pair them by Id.
          var loadUserProfileRightsRequest = new TpUserProfileService.LoadUserProfileRightsRequest(technicalUser, users.Select(u => u.Id).ToList());

          var loadUserProfileRightsResponse = instance.CreateUserProfileService().ExecuteWithCleanup(userProfileService =>
          {
            return
              StaticServiceCallHelper.SecuredApiCall(
                () => userProfileService.LoadUserProfileRights(loadUserProfileRightsRequest), out errorMsg);
          });

          var usersRights = loadUserProfileRightsResponse?.LoadUserProfileRightsResult;
          if (!StaticServiceCallHelper.EvaluateFault(loadUserProfileRightsResponse?.fault, loadUserProfileRightsResponse != null, ref errorMsg) || usersRights == null)
          {
            ReportError(technicalUser, nameof(GatherFireAndHireChecks) + '.' + nameof(TpUserProfileService.IUserProfileService.LoadUserProfileRights), new Exception(errorMsg));
            continue;
          }
          #endregion

          #region Load UserProfileSensitive (DateOfLeaving and DateOfJoining are part of this dto)
          var loadUserProfileSensitiveRequest = new TpUserProfileService.LoadUserProfileSensitiveRequest(technicalUser, users.Select(u => u.Id).ToList());

          var loadUserProfileSensitiveResponse = instance.CreateUserProfileService().ExecuteWithCleanup(userProfileService =>
          {
            return
              StaticServiceCallHelper.SecuredApiCall(
                () => userProfileService.LoadUserProfileSensitive(loadUserProfileSensitiveRequest), out errorMsg);
          });

          var usersSensitives = loadUserProfileSensitiveResponse?.LoadUserProfileSensitiveResult;
          if (!StaticServiceCallHelper.EvaluateFault(loadUserProfileSensitiveResponse?.fault, loadUserProfileSensitiveResponse != null, ref errorMsg) || usersSensitives == null)
          {
            ReportError(technicalUser, nameof(GatherFireAndHireChecks) + '.' + nameof(TpUserProfileService.IUserProfileService.LoadUserProfileSensitive), new Exception(errorMsg));
            continue;
          }
          #endregion

          // A user is fired when the rights value is at least UserRights.None and the leaving date
          // equals yesterday. Only an exact date match counts, so each leaving date can match on
          // one run day only.
          var firees = usersRights.Join(usersSensitives, r => r.Id, s => s.Id, (right, sensitive) => new { right, sensitive })
                                  .Where(u => u.right.UserRights >= UserRights.None && u.sensitive.DateOfLeaving != null && (u.sensitive.DateOfLeaving == TimeHelper.Today.AddDays(-1))).ToList();

          // A user is hired when their rights are either the fired value or plain Inactive and the
          // joining date equals today.
          var hirees = usersRights.Join(usersSensitives, r => r.Id, s => s.Id, (right, sensitive) => new { right, sensitive })
                                  .Where(u => (u.right.UserRights == (UserRights.Inactive & ~UserRights.Timerecording) || u.right.UserRights == UserRights.Inactive) && u.sensitive.DateOfJoining != null && (u.sensitive.DateOfJoining == TimeHelper.Today)).ToList();

          // User holds the loaded rights DTO itself, so the later changes act on the same object
          // that is then saved.
          fireHireChecks.AddRange(firees.Select(e => new FireHireCheck
          {
            CustomerToken = config.CustomerToken,
            User = e.right,
            WhatToDo = FireHire.Fire
          }));
          fireHireChecks.AddRange(hirees.Select(e => new FireHireCheck
          {
            CustomerToken = config.CustomerToken,
            User = e.right,
            WhatToDo = FireHire.Hire
          }));
        }
      }

      // Fires for each configuration come before its hires; the list may span many customers or be
      // empty.
      return fireHireChecks;
    }
  }
}
