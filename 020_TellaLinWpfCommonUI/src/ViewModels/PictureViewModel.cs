/*
 * Shows a user's profile picture as a bindable BitmapSource selected by a picture id. Setting
 * PictureId with AutoLoadPicture on either shows the default user image for an empty id or runs
 * LoadUserProfileImage. That method tries a static byte cache shared by all instances, then
 * downloads through the user profile service and caches the bytes under a format-and-id key.
 * lastLoadedPictureId skips repeated loads, and decoding and ProfileImage updates go through
 * Dispatch.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Bitmaps;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Ninject;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.MVVM.Commands;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Icons;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
	public class PictureViewModel : TpViewModelBase
	{
		#region Private Properties

		private readonly Func<UserProfileServiceDelegate> userService;
		/// <summary>
		/// Static, so a picture downloaded by one view model is reused by every other instance
		/// asking for the same format and id.
		/// </summary>
		private static Cache localPictureCache = new Cache(typeof(PictureViewModel));
		private Guid lastLoadedPictureId;

		#endregion

		#region Constructor

		public PictureViewModel() : this(null)
		{
		}

		public PictureViewModel(Func<UserProfileServiceDelegate> userServiceFunc) : this(userServiceFunc, null, null, null)
		{
		}

		protected PictureViewModel(Func<UserProfileServiceDelegate> userProfileServiceFunc, IClientRegistry clientRegistry, ITechLogService techLogService, IEventAggregator eventAggregator) : base(clientRegistry, techLogService, eventAggregator)
		{
			// In design mode the service factory stays unset, so calling UserProfileService would
			// fail.
			if (IsDesignMode)
				return;

			// Without a supplied factory, each access to UserProfileService resolves the delegate
			// from the IoC kernel again.
			userService = userProfileServiceFunc ?? (() => IoC.Kernel.Get<UserProfileServiceDelegate>());
		}

		#endregion

		#region Public Methods

		public override void Initialize()
		{
			base.Initialize();

			ImageFormat = ImageFormat.Bitmap32;
			// Ties IsPictureSource change notifications to PictureId, so bindings on it refresh
			// whenever the id changes.
			AddPropertyChangedNotification(() => PictureId, () => IsPictureSource);
		}

		#endregion

		#region Private Properties

		private UserProfileServiceDelegate UserProfileService => userService();

		#endregion

		#region Public Properties

		public static Cache LocalPictureCache => localPictureCache;

		public virtual bool IsPictureSource => true;

		public BitmapSource ProfileImage
		{
			get => GetPropertyValue(() => ProfileImage);
			set => SetPropertyValue(() => ProfileImage, value);
		}

		public Guid PictureId
		{
			get => GetPropertyValue(() => PictureId);
			set
			{
				// The load or reset runs only when SetPropertyValue returns true and
				// AutoLoadPicture is on. Turning AutoLoadPicture on later does not load the
				// current id by itself.
				if (SetPropertyValue(() => PictureId, value) && AutoLoadPicture)
				{
					if (PictureId == Guid.Empty)
					{
						ResetUserProfileImage();
					}
					else
					{
						LoadUserProfileImage(CancellationToken.None, () => { });
					}
				}
			}
		}

		public bool AutoLoadPicture
		{
			get => GetPropertyValue(() => AutoLoadPicture);
			set => SetPropertyValue(() => AutoLoadPicture, value);
		}

		public ImageFormat ImageFormat
		{
			get => GetPropertyValue(() => ImageFormat);
			set => SetPropertyValue(() => ImageFormat, value);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// For example, ImageFormat Bitmap32 and an id g give the key "Bitmap32_g", so one id
		/// cached in two formats takes two entries.
		/// </summary>
		private string GetPictureCacheKey(Guid id) => $"{ImageFormat}_{id}";

		#endregion

		#region Protected Methods

		/// <summary>
		/// Ends in okAction on every path except a service call whose fault EvaluateFault does not
		/// accept. In that case a retry command re-enters this method with the same token and
		/// okAction. The token is checked only on entry.
		/// </summary>
		protected void LoadUserProfileImage(CancellationToken cancellationToken, Action okAction)
		{
			if (cancellationToken.IsCancellationRequested)
			{
				okAction();
				return;
			}

			// This skips a reload when the picture is already shown. ResetUserProfileImage clears
			// lastLoadedPictureId, so switching back to an id after an empty one loads it again.
			if (lastLoadedPictureId == PictureId)
			{
				okAction();
				return;
			}

			// A cache hit marks the id loaded at once and decodes the stored bytes on the
			// dispatcher without touching IsLoading.
			if (LocalPictureCache.Contains(GetPictureCacheKey(PictureId)))
			{
				lastLoadedPictureId = PictureId;
				var imageData = (byte[])LocalPictureCache.Get(GetPictureCacheKey(lastLoadedPictureId));
				Dispatch(() =>
					   {
						   using (var ms = new MemoryStream(imageData))
						   using (var im = Image.FromStream(ms))
						   using (var bm = BitmapConverter.ToBitmap(im))
							   ProfileImage = CommonImages.ToBitmapSource(bm);
					   }
					  );
				okAction();
				return;
			}

			// Captured because PictureId can change while the download is in flight. The callback
			// keys the cache and its checks on this value.
			var requestedPictureId = PictureId;
			IsLoading = true;
			UserProfileService(service =>
							   {
								   var authentication = Authentication;
								   service.BeginDownloadProfileImages(authentication, ImageFormat, new List<Guid> { requestedPictureId },
																	  async =>
																	  {
																		  TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = null;
																		  List<UserProfileImageDto> images = null;
																		  var ok = SecuredWebCall(service,
																								  () => images = service.EndDownloadProfileImages(out fault, async));
																		  IsLoading = false;
																		  if (EvaluateFault(ok, fault, new DynamicCommand(x => LoadUserProfileImage(cancellationToken, okAction)),
																							authentication))
																		  {
																			  // Only one id was requested, so at most the first
																			  // image is used. An empty list shows nothing new but
																			  // still reaches okAction.
																			  var data = images.FirstOrDefault();
																			  if (data != null)
																			  {
																				  // The image is stored under the id that was
																				  // requested. It is only marked loaded and shown
																				  // while that id is still the current one.
																				  if (PictureId == requestedPictureId)
																					  lastLoadedPictureId = requestedPictureId;
																				  Dispatch(() =>
																						   {
																							   // Cached before the id check below, so a picture
																							   // that arrives after PictureId changed is still kept
																							   // for later use.
																							   LocalPictureCache.Insert(GetPictureCacheKey(requestedPictureId), data.ImageData,
																														Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
																							   if (PictureId != requestedPictureId)
																								   return;
																							   using (var ms = new MemoryStream(data.ImageData))
																							   using (var im = Image.FromStream(ms))
																							   using (var bm = BitmapConverter.ToBitmap(im))
																								   ProfileImage = CommonImages.ToBitmapSource(bm);
																						   }					  
																						  );
																			  }
																			  okAction();
																		  }
																	  }, null);
							   }, ClientSetting.None);
		}

		protected void ResetUserProfileImage()
		{
			lastLoadedPictureId = Guid.Empty;
			Dispatch(() => ProfileImage = CommonImages.User);
		}

		#endregion
	}
}
