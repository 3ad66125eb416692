/*
 * Holds the fields of an owner-info update request as settable strings: Vincode, name, phone,
 * request number, email, apply type and an attached image value. It has no behavior of its own.
 */
using System.Security.Cryptography;
using Amazon;
using Amazon.CognitoIdentity;
using Amazon.S3;
using Microsoft.Maui.Controls.Shapes;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;
using CyneTec.Views.Popups;

namespace CyneTec.ViewModels;

public class UpdateOwnerInfo
{
    public string Vincode { get; set; }
    public string Name { get; set; }
    public string TelNo { get; set; }
    public string RequestNo { get; set; }
    public string Email { get; set; }
    public string ApplyType { get; set; }
    public string AttachImage { get; set; }
}
