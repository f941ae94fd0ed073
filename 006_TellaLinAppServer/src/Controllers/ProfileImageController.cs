/*
 * Serves a user's profile image as PNG, given a GUID id, a format and a size index. The request
 * URL selects the customer database, the user service loads the image in the chosen format, and a
 * default image for that format is used when none is stored. Invalid parameters get a plain-text
 * hint instead of an image.
 */
namespace TellaLin.AppServer.Controllers
{
	using PrilaVia.Utils.IoC;
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using TellaLin.Enums.Users;
	using TellaLin.Dao.Users;
	using TellaLin.Interfaces.UserService;
	using TellaLin.Module.Infrastructure.Configuration;
	using TellaLin.Module.Infrastructure.DatabaseProvider;


	public class ProfileImageController : Controller
	{
		/// <summary>
		/// With the defaults, a request that gives only an id returns the smallest thumbnail,
		/// Thumbnail60x80.
		/// </summary>
		public ActionResult Index(string id = "", string format = "thumbnail", int size = 1)
		{
			if (string.IsNullOrEmpty(id))
			{
				return Content("parameter: id = known user id");
			}

			Guid userId;
			if (!Guid.TryParse(id, out userId))
			{
				return Content("parameter: id = could not be parsed as a GUID");
			}

			string customerToken;
			ImageFormat imageFormat;
			// Format names are matched after ToLower, so "Portrait" works too. Size indexes map to
			// ascending dimensions: for example, thumbnail size 3 gives 100x132, while portrait
			// size 6 is rejected.
			switch (format.ToLower())
			{
				case "thumbnail":
					switch (size)
					{
						case 1: imageFormat = ImageFormat.Thumbnail60x80; break;
						case 2: imageFormat = ImageFormat.Thumbnail80x106; break;
						case 3: imageFormat = ImageFormat.Thumbnail100x132; break;
						case 4: imageFormat = ImageFormat.Thumbnail120x159; break;
						case 5: imageFormat = ImageFormat.Thumbnail140x185; break;
						case 6: imageFormat = ImageFormat.Thumbnail160x212; break;
						case 7: imageFormat = ImageFormat.Thumbnail200x265; break;
						default: return Content("parameter: size = size of the image (1 to 7)");
					}
					break;
				case "portrait":
					switch (size)
					{
						case 1: imageFormat = ImageFormat.Portrait50x67; break;
						case 2: imageFormat = ImageFormat.Portrait70x93; break;
						case 3: imageFormat = ImageFormat.Portrait90x120; break;
						case 4: imageFormat = ImageFormat.Portrait110x146; break;
						case 5: imageFormat = ImageFormat.Portrait130x173; break;
						default: return Content("parameter: size = size of the image (1 to 5)");
					}
					break;
				case "original":
					imageFormat = ImageFormat.Original;
					break;
				default: return Content("parameter: format = can only be set to thumbnail, portrait, original");
			}

			var mandantenConfigHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
			// The customer token output is not used afterwards.
			var connection = new TellaLinConnection(mandantenConfigHandler.GetDbConnectionStringByUrl(System.Web.HttpContext.Current.Request.Url, out customerToken));

			var service = IoC.Kernel.Get<IUserService>();
			var image = service.LoadProfileImages(connection, imageFormat, new[] { userId }).FirstOrDefault();

			if (image == null)
			{
				// A stub with the user's id carries the default picture for the requested format.
				image = new UserPictureStub { Id = userId, Picture = service.GetDefaultImageData(imageFormat) };
			}

			// The content type is PNG for every format, including Original.
			return new FileContentResult(image.Picture, "image/png");
		}
	}
}
