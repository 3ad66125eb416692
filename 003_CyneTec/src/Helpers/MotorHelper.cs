/*
 * Builds display names for a motorcycle and assigns coupon statuses from their flags. Both name
 * entry points pull a VIN and a model name from their own model type and share one formatter,
 * which looks up the locally stored nickname by VIN. The two status methods write Status onto the
 * given items. The second also filters and orders the items, and lets each item's status depend on
 * the one before it.
 */
using System.Collections.Generic;
using System.Linq;
using CyneTec.Helpers.LocalData;
using CyneTec.Models;

namespace CyneTec.Helpers
{
	public static class MotorHelper
	{
		public static string GetNickNameFromMotor(MotorcycleModel model,
			MotoNickNameType display = MotoNickNameType.NickNameWithModelName)
		{
			string vincode = model?.Vin;
			string modelName = model?.Model?.ModelName;
			return GetNickName(vincode, modelName, display);
		}

		public static string GetNickNameFromMessage(IMessageModel message,
			MotoNickNameType display = MotoNickNameType.NickNameWithModelName)
		{
			string vincode = message?.Parameters?.VinCode;
			string modelName = message?.Parameters?.ModelName;
			return GetNickName(vincode, modelName, display);
		}

		/// <summary>
		/// With no VIN the result is empty. For model X and nickname Blue, NickNameWithModelName
		/// gives "X, Blue" and NickName gives "Blue". Without a nickname they give "X" and "My X".
		/// An empty stored nickname counts as none, and in the model-name mode a null model name
		/// with no nickname returns null.
		/// </summary>
		private static string GetNickName(string vincode, string modelName, MotoNickNameType displayType)
		{
			string name = string.Empty;
			if (vincode is not null)
			{
				string nickName = MotocycleLocalData.Of(vincode)?.NickName;
				nickName = string.IsNullOrEmpty(nickName) ? null : nickName;
				switch (displayType)
				{
					case MotoNickNameType.NickName:
						name = nickName ?? "My " + modelName;
						break;
					case MotoNickNameType.NickNameWithModelName:
						if (nickName is not null)
						{
							name = modelName + ", " + nickName;
						}
						else
						{
							name = modelName;
						}

						break;
				}
			}

			return name?.Trim();
		}

		public static IList<FscModel> GetFscStatus(IList<FscModel> sortedFscs)
		{
			if (sortedFscs is not null && sortedFscs.ToList().Count > 0)
			{
				foreach (FscModel fsc in sortedFscs)
				{
					// Flags are checked in priority order used, expired, applied, so an item that
					// is both used and expired becomes Used.
					if (fsc.UsedFlg)
					{
						fsc.Status = CouponStatusTypeEnum.Used;
					}
					else if (fsc.ExpiredFlg)
					{
						fsc.Status = CouponStatusTypeEnum.Expired;
					}
					else if (fsc.ApplyFlg)
					{
						fsc.Status = CouponStatusTypeEnum.Using;
					}
					else
					{
						fsc.Status = CouponStatusTypeEnum.Blank;
					}
				}
			}

			return sortedFscs;
		}

		public static IList<FscModel> GetFscStatusForVietnam(IList<FscModel> fscList, string vin)
		{
			if (fscList is not null && fscList.ToList().Count > 0)
			{
				// Items without LevelNum are dropped and the rest are sorted ascending into a new
				// list, which is what gets returned.
				fscList = fscList.Where(i => i.LevelNum.HasValue).OrderBy(i => i.LevelNum).ToList();
				for (int i = 0; i < fscList.Count; i++)
				{
					if (fscList[i].UsedFlg)
					{
						fscList[i].Status = CouponStatusTypeEnum.Used;
					}
					else if (fscList[i].ExpiredFlg)
					{
						fscList[i].Status = CouponStatusTypeEnum.Expired;
					}
					else if (fscList[i].ApplyFlg)
					{
						fscList[i].Status = CouponStatusTypeEnum.Using;
					}
					else
					{
						//Không hết hạn, chưa sử dụng && &
						if (fscList[i].PlanDateFrom.HasValue && fscList[i].PlanDateTo.HasValue
						    && DateTime.Compare(fscList[i].PlanDateFrom.Value.LocalDateTime.Date, DateTime.Now.Date) <= 0
						    && DateTime.Compare(fscList[i].PlanDateTo.Value.LocalDateTime.Date, DateTime.Now.Date) >= 0)
						{
							// A coupon inside its plan window counts as in use when the stored set
							// holds the key "vin.level", e.g. "ABC.2".
							if (UserSetting.UsingCoupons.Contains($"{vin}.{fscList[i].LevelNum}"))
							{
								fscList[i].Status = CouponStatusTypeEnum.Using;
							}
							else
							{
								fscList[i].IsScanQRCode = true;
								fscList[i].Status = CouponStatusTypeEnum.Next;
							}
						}
						else
						{
							//Đã xài hoặc hết hạn || // Coupon của năm trước, chưa chưa hợp lệ (DateFrom) //Chưa dùng
							if (i == 0 ||
							    fscList[i - 1].Status == CouponStatusTypeEnum.Used ||
							    fscList[i - 1].Status == CouponStatusTypeEnum.Expired)
							{
								// Outside its window an item is Next only when it is first or
								// follows a used or expired one; e.g. level 1 Used with levels 2
								// and 3 open gives 2 Next and 3 Blank.
								fscList[i].Status = CouponStatusTypeEnum.Next;
							}
							else
							{
								fscList[i].Status = CouponStatusTypeEnum.Blank;
							}
						}
					}
				}
			}

			return fscList;
		}
	}
}
