/*
 * Camera text recognition: sets up the scan view, awaits a VinModel from video, switches the
 * torch, and closes or clears the scan.
 */
using CyneTec.Models.OCR;

namespace CyneTec.Services
{
    public interface ITextRecognizerService
    {
        Task<VinModel> GetVinTextFromVideoAsync();

        void InitViewScan();

        void CloseScanOcr();

        void ClearVisionService();

        bool ChangeFlashTorchState(bool state);
    }
}
