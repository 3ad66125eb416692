/*
 * Holds a file name on a mutation model and calls OnPropertyChanged only when the name actually
 * changes.
 */
using System;
using System.Text.Json.Serialization;
using CyneTec.Models.Mutations;

namespace CyneTec.Models.OCR
{
    public class VinOcrSendModel : BaseMutationModel
    {
        private string _fileName;
        public string FileName
        {
            get => _fileName;
            set
            {
                // The comparison is ordinal, so names that differ only in case count as different.
                // An equal value returns without notifying.
                if (string.Equals(_fileName, value, StringComparison.Ordinal))
                    return;
                _fileName = value;
                OnPropertyChanged(nameof(FileName));
            }
        }
    }
}
