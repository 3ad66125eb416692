/*
 * Exposes four backend operations (VIN send, VIN OCR send, service booking apply and motorcycle
 * verify) as typed async calls. Each method packs its arguments, plus the current owner id read at
 * call time, into an anonymous object. It then passes that object to CallQueryAsync under a fixed
 * operation name and returns the awaited model unchanged.
 */
using System;
using System.Threading.Tasks;
using CyneTec.Models.Mutations;
using CyneTec.Models.OCR;
namespace CyneTec.Apis;

public partial class AppSyncClient
	{
		/// <summary>
	/// VIN文字認識OCR (SEND)
	/// </summary>
	/// <param name="requestId"></param>
	/// <param name="fileName"></param>
	/// <returns></returns>
	public async Task<VinSendModel> ComnVinSend(int requestId, string fileName)
        {
			// Anonymous-type members take their names from the parameters, so renaming a parameter
			// also renames the variable key that is sent.
			dynamic variables = new
			{
				ownerId = CurrntOwnerId,
				requestId,
				fileName,
			};

			// Because variables is dynamic, this call is bound at run time, and its result is
			// converted to VinSendModel on assignment.
			VinSendModel result = await CallQueryAsync<VinSendModel>("ComnVinSend", variables);
            return result;

		}

		/// <summary>
        /// VIN文字認識OCR (SEND)
        /// </summary>
        /// <param name="imageData"></param>
        /// <param name="annotationData"></param>
        /// <param name="vinOCR"></param>
        /// <returns></returns>
        public async Task<VinOcrSendModel> ComnVinOcrSend(string imageData, string annotationData,string vinOCR)
        {
			// The image, annotation and OCR strings are forwarded as given, with no checks or
			// encoding here.
			dynamic variables = new
			{
				ownerId = CurrntOwnerId,
				imageData,
				annotationData,
				vinOCR,
			};

			VinOcrSendModel result = await CallQueryAsync<VinOcrSendModel>("ComnVinOcrSend", variables);
			return result;

		}

		/// <summary>
		/// サービス予約アプライ
		/// </summary>
		/// <param name="requestId"></param>
		/// <param name="dealerCd"></param>
		/// <param name="vinHin"></param>
		/// <param name="modelNameOther"></param>
		/// <param name="customerName"></param>
		/// <param name="customerTelNo"></param>
		/// <param name="reservationDatetime"></param>
		/// <param name="reservationStatus"></param>
		/// <param name="methodType"></param>
		/// <param name="serviceContents"></param>
		/// <param name="comment"></param>
		/// <returns></returns>
		public async Task<ServiceBookingApplyModel> ComnServiceBookingApply(string requestId, string dealerCd, string vinHin, string modelNameOther, string customerName, string customerTelNo, string reservationDatetime, string reservationStatus, string methodType, string serviceContents, string comment)
        {
			// All eleven fields, including requestId and reservationDatetime, are passed as
			// strings unchanged.
			dynamic variables = new
			{
				ownerId = CurrntOwnerId,
				requestId,
				dealerCd,
				vinHin,
				modelNameOther,
				customerName,
				customerTelNo,
				reservationDatetime,
				reservationStatus,
				methodType,
				serviceContents,
				comment,
			};

			ServiceBookingApplyModel result = await CallQueryAsync<ServiceBookingApplyModel>("ComnServiceBookingApply", variables);
			return result;

		}

		/// <summary>
		/// The method name differs from the operation name it sends below.
		/// </summary>
		public async Task<MotorcycleVerifyModel> CallMotorcycleVerify(int requestId, string verifyCd)
        {
			dynamic variables = new
			{
				ownerId = CurrntOwnerId,
				requestId,
				verifyCd,
			};

            // Only verifyCd and requestId are sent besides the owner id.
            MotorcycleVerifyModel result = await CallQueryAsync<MotorcycleVerifyModel>("ComnMotorcycleVerify", variables);
            return result;
        }



    }
