/*
 * Declares a mutation model that adds no members to BaseMutationModel.
 */
using System.Text.Json.Serialization;
using CyneTec.Models.Mutations;

namespace CyneTec.Models.OCR;

public class VinSendModel : BaseMutationModel { }
