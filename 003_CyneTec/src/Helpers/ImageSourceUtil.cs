/*
 * Resolves a motorcycle's picture: a locally saved photo found by the VIN's SHA-256 hash, else an
 * image URL, else a bundled placeholder. Photos in the older layout sit in a folder named with the
 * raw stored email, with files named by the raw VIN. On lookup they are moved into the folder
 * named with the email's hash and renamed to the hashed VIN. Both folder paths are recomputed from
 * the stored email on every access.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;

namespace CyneTec.Helpers
{
	public static class ImageSourceUtil
	{
		public static string UserPhotoDir
			=> Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "MyBike" + Extensions.Hash.GetHashSha256(UserSetting.Get(StorageKey.GigyaEmail)));

		//Old logic
		public static string UserPhotoDirOld
			=> Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "MyBike" + UserSetting.Get(StorageKey.GigyaEmail));

		public static ImageSource GetMotorcycleImage(string vinCode = null, string imageUrl = null)
		{
			// An empty VIN yields the placeholder from storage, which is non-null, so the URL is
			// consulted only when a VIN is given but no saved file matches it.
			return GetMotorcycleImageFromStorage(vinCode) ?? GetImageFromUrl(imageUrl);
		}

		public static ImageSource GetMotorcycleImageFromStorage(string vinCode)
		{
			if (string.IsNullOrEmpty(vinCode))
			{
				return ImageSource.FromFile("motorcycle_placeholder.png");
			}
			if (Directory.Exists(UserPhotoDirOld))
			{
				try
				{
					string[] oldFiles = Directory.GetFiles(UserPhotoDirOld, vinCode + ".*",
						SearchOption.TopDirectoryOnly);
					if (oldFiles is { Length: > 0 })
					{
						foreach (string file in oldFiles)
						{
							//Rename os name to hashname
							var filename = file.Replace(vinCode, vinCode.GetHashSha256());

							// The rename happens in place first, so when both folder paths are
							// equal the file ends up with its hashed name without any copy.
							File.Move(file, filename);

							if (!Directory.Exists(UserPhotoDir))
							{
								Directory.CreateDirectory(UserPhotoDir);
							}

							//Copy and delete
							if (!UserPhotoDir.Equals(UserPhotoDirOld))
							{
								// The copy overwrites a same-named file already in the new folder
								// before the renamed source is deleted.
								File.Copy(filename, Path.Combine(UserPhotoDir, Path.GetFileName(filename)), true);
								File.Delete(filename);
							}
						}
					}

					// The old folder is removed once nothing is left in it; photos of other VINs stay
					// until their own lookup moves them.
					if (!UserPhotoDir.Equals(UserPhotoDirOld) && Directory.GetFileSystemEntries(UserPhotoDirOld).Length == 0)
					{
						Directory.Delete(UserPhotoDirOld, true);
					}
				}
				catch (Exception)
				{
					// Any IO failure during the move shows a generic error alert, and the lookup
					// below still runs.
					AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
				}
			}

			string[] files = null;
			if (Directory.Exists(UserPhotoDir))
			{
				files = Directory.GetFiles(UserPhotoDir, vinCode.GetHashSha256() + ".*",
					SearchOption.TopDirectoryOnly);
			}
			if (files is { Length: > 0 })
			{
				// Only the first match for the hashed VIN, with any extension, is used.
				return ImageSource.FromFile(files[0]);
			}

			return null;
		}

		public static ImageSource GetImageFromUrl(string imageUrl)
		{
			if (!Uri.IsWellFormedUriString(imageUrl, UriKind.Absolute))
			{
				return ImageSource.FromFile("motorcycle_placeholder.png");
			}

			return ImageSource.FromUri(new Uri(imageUrl));
		}

		/// <summary>
		/// Deletes the photo saved under this name (the VIN's hash) in the hashed folder; a missing
		/// folder leaves files null and nothing is deleted.
		/// </summary>
		public static async Task DeleteBikeImageAsync(string vincode)
		{
			string[] files = null;
			try
			{
				files = Directory.GetFiles(UserPhotoDir, vincode + ".*", SearchOption.TopDirectoryOnly);
			}
			catch (Exception)
			{
			}

			if (files != null && files.Length > 0)
			{
				foreach (string file in files)
				{
					File.Delete(file);
				}
			}

			await Task.Delay(1);
		}
	}
}
