/*
 * Receives Firebase Cloud Messaging pushes and turns each one into a local Android notification.
 * OnMessageReceived reads a JSON payload from the message data, picks one of two model shapes,
 * chooses English or localized text by the stored language setting, and fills "@@@key@@@"
 * placeholders through BuildPersonalizedString. BuildPersonalizedString replaces account and
 * vehicle fields itself, hands any remaining keys to ReplaceMessageGeneralContent, and then strips
 * whatever is still unresolved. Tapping the notification opens MainActivity with the message id as
 * an extra. OnNewToken re-registers push with the account service when a user is logged in.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using Firebase.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using Newtonsoft.Json.Serialization;
using System.Text;
using AndroidX.Core.Content;
using System.Text.RegularExpressions;
using Android.Graphics;
using ME.Leolin.Shortcutbadger;
using System.Collections.Generic;
using Application = Android.App.Application;
using Color = Android.Graphics.Color;

namespace CyneTec.Services;

/// <summary>
/// The intent filter subscribes the service to messaging events; with Exported false, only the
/// system and this app can start it.
/// </summary>
[Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
public class FirebaseNotificationService : FirebaseMessagingService
{
    private const string TAG = "FirebaseNotificationService";
    // Shared across calls so that repeated pending-intent request codes come from one sequence
    // rather than from separately seeded instances.
    private static readonly Random _rand = new();
    private readonly IGigyaService _gigyaService;
    private JsonSerializerSettings _jsonSerializerSettings;

    public FirebaseNotificationService()
    {
        _gigyaService = ServiceHelper.GetService<IGigyaService>();
        // Snake-case naming lets JSON keys such as "message_id" bind to PascalCase properties such
        // as MessageId during deserialization.
        _jsonSerializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver
            {
                NamingStrategy = new SnakeCaseNamingStrategy()
            },
        };
    }

    public override void OnNewToken(string token)
    {
        base.OnNewToken(token);

        this.Log("Token = " + token, nameof(OnNewToken));
        // A missing service counts as logged out; ApplyPushAsync is not awaited, so the callback
        // returns before registration finishes.
        if (_gigyaService?.IsLoggedIn ?? false)
        {
            _gigyaService.ApplyPushAsync();
        }
    }

    public override void OnMessageReceived(RemoteMessage message)
    {
        Android.Util.Log.Debug(TAG, "From: " + message.From);
        Android.Util.Log.Debug(TAG, "Data:{" + string.Join(",", message.Data.Select(kv => kv.Key + "=" + kv.Value).ToArray()) + "}");

        // Only messages whose data holds a "default" entry are shown; that entry must be a JSON
        // string, and all other messages are dropped silently.
        if (!message.Data.TryGetValue("default", out string notification))
        {
            return;
        }


        var currentLanguage = UserSetting.Get(StorageKey.Language);
        // JObject.Parse throws on malformed JSON, so a bad payload ends here, before the badge is
        // set or any notification is posted.
        var jsonObject = JObject.Parse(notification);
        // The launcher badge is set to 1 on every accepted message rather than counted up.
        ShortcutBadger.ApplyCount(this, 1);

        // A top-level "type" key selects the general model, which supports vehicle, dealer and
        // item placeholders; payloads without it use the plain model.
        if (jsonObject.SelectToken("type") != null)
        {
            var modelGeneral = JsonConvert.DeserializeObject<GeneralNotificationModel>(notification, _jsonSerializerSettings);
            // A notification is posted only when both a title and a message id are present.
            if (!string.IsNullOrEmpty(modelGeneral.Title) && !string.IsNullOrEmpty(modelGeneral.MessageId))
            {
                var intent = new Intent(this, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.PutExtra("MessageId", modelGeneral.MessageId);
                // A random request code of at least 100 gives each notification its own
                // PendingIntent, so UpdateCurrent does not overwrite the MessageId extra of an
                // earlier, still-visible notification.
                var pendingIntent = PendingIntent.GetActivity(this, _rand.Next(100, int.MaxValue), intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                // English users always get Title. Other users get TitleLocal1, falling back to
                // Title when it is empty; for example, language "ja" with an empty TitleLocal1
                // shows Title.
                var title = currentLanguage == "en" || (currentLanguage != "en" && string.IsNullOrEmpty(modelGeneral.TitleLocal1))
                                ? modelGeneral.Title
                                : modelGeneral.TitleLocal1;
                var description = currentLanguage == "en" || (currentLanguage != "en" && string.IsNullOrEmpty(modelGeneral.TextLocal1))
                                  ? modelGeneral.Text
                                  : modelGeneral.TextLocal1;

                // Both title and description are personalized here, and the model is passed in so
                // that vehicle and item placeholders resolve as well.
                title = BuildPersonalizedString(title, modelGeneral);
                description = BuildPersonalizedString(description, modelGeneral);

                // The big-text style lets long descriptions expand instead of being cut to one
                // line.
                var notificationBuilder = new NotificationCompat.Builder(this, "MyRalleriaMotor")
                                            .SetContentTitle(title)
                                            .SetContentText(description)
                                            .SetAutoCancel(true)
                                            .SetContentIntent(pendingIntent)
                                            .SetDefaults((int)NotificationDefaults.Sound | (int)NotificationDefaults.Vibrate)
                                            .SetStyle(new NotificationCompat.BigTextStyle().BigText(description));

                notificationBuilder.SetSmallIcon(Resource.Drawable.icon);
                var color = new Color(ContextCompat.GetColor(this, Resource.Color.colorAccent));
                notificationBuilder.SetColor(color);
                // The id is a six-digit number from 100000 to 999998; it is formatted as text and
                // then parsed back to an int.
                var noticeId = new Random().Next(100000, 999999).ToString("D6");

                // The posted notification is identified by the tag and id together, so
                // notifications with the same message id but different random ids are shown side
                // by side.
                NotificationManagerCompat
                                .From(this)
                                .Notify(modelGeneral.MessageId, Convert.ToInt32(noticeId), notificationBuilder.Build());
            }
        }
        else
        {
            // The plain model reads localized text from TitleLocal and TextLocal instead of the
            // general model's TitleLocal1 and TextLocal1.
            var model = JsonConvert.DeserializeObject<NotificationModel>(notification, _jsonSerializerSettings);
            if (!string.IsNullOrEmpty(model.Title) && !string.IsNullOrEmpty(model.MessageId))
            {
                var intent = new Intent(this, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.PutExtra("MessageId", model.MessageId);
                var pendingIntent = PendingIntent.GetActivity(this, _rand.Next(100, int.MaxValue), intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                var title = currentLanguage == "en" || (currentLanguage != "en" && string.IsNullOrEmpty(model.TitleLocal))
                                ? model.Title
                                : model.TitleLocal;
                var description = currentLanguage == "en" || (currentLanguage != "en" && string.IsNullOrEmpty(model.TextLocal))
                                  ? model.Text
                                  : model.TextLocal;

                // Only the description is personalized on this path, and without a model, so only
                // the name, email and phone placeholders get values.
                description = BuildPersonalizedString(description);

                var notificationBuilder = new NotificationCompat.Builder(this, "MyRalleriaMotor")
                                            .SetContentTitle(title)
                                            .SetContentText(description)
                                            .SetAutoCancel(true)
                                            .SetContentIntent(pendingIntent)
                                            .SetDefaults((int)NotificationDefaults.Sound | (int)NotificationDefaults.Vibrate)
                                            .SetStyle(new NotificationCompat.BigTextStyle().BigText(description));

                notificationBuilder.SetSmallIcon(Resource.Drawable.icon);
                var color = new Color(ContextCompat.GetColor(this, Resource.Color.colorAccent));
                notificationBuilder.SetColor(color);
                var noticeId = new Random().Next(100000, 999999).ToString("D6");

                NotificationManagerCompat
                                .From(this)
                                .Notify(model.MessageId, Convert.ToInt32(noticeId), notificationBuilder.Build());
            }
        }
    }

    // Resolves custom placeholders from the Item-typed properties of ParametersGeneral.Others and
    // removes every placeholder it cannot resolve. Returns content unchanged when Others is
    // missing or the text has no "@@@".
    public string ReplaceMessageGeneralContent(GeneralNotificationModel model, string content)
    {
        if (model?.ParametersGeneral?.Others == null || !content.Contains("@@@"))
        {
            return content;
        }

        var listProperties = new List<Item>();
        // Reflection collects each property whose name contains "Item" and whose value is an Item;
        // matching is later by Item.Name, not by property name.
        foreach (var property in model.ParametersGeneral.Others.GetType().GetProperties())
        {
            if (property.Name.Contains("Item"))
            {
                var otherObject = model.ParametersGeneral.Others.GetPropertyValue(property.Name.ToString());

                if (otherObject != null && otherObject is Item item)
                {
                    listProperties.Add(item);
                }
            }
        }

        var listStringMatch = new List<string>();
        // The lazy pattern matches each placeholder on its own; "Hi @@@a@@@ @@@b@@@" yields
        // "@@@a@@@" and "@@@b@@@" rather than one long match.
        var regex = new Regex("@@@(.*?)@@@");
        var matches = regex.Matches(content);
        foreach (var match in matches)
        {
            if (!string.IsNullOrEmpty(match.ToString()))
            {
                listStringMatch.Add(match.ToString());
            }
        }
        var updatedMessageContent = new StringBuilder(content);
        foreach (var element in listStringMatch)
        {
            if (!string.IsNullOrEmpty(element))
            {
                // For "@@@a@@@" this yields "a", which is compared with Item.Name.
                var keyReplace = GetBetween(element, "@@@", "@@@");
                var item = listProperties.FirstOrDefault(x => x.Name == keyReplace);
                if (item != null && !string.IsNullOrEmpty(item.Name) && !string.IsNullOrEmpty(item.ValueDisplay))
                {
                    // Replace changes every occurrence of the placeholder, so a key that is
                    // repeated is filled everywhere.
                    updatedMessageContent.Replace(element, item.ValueDisplay);
                }
            }
        }

        // Removes placeholders that had no matching item, or whose item had an empty display
        // value.
        return Regex.Replace(updatedMessageContent.ToString(), @"@@@(.*?)@@@", string.Empty);
    }

    // Returns the text between the first strStart and the next strEnd after it, or an empty string
    // if either delimiter is absent. For "@@@a@@@", start is 3, end is 4, and the result is "a".
    public string GetBetween(string strSource, string strStart, string strEnd)
    {
        if (strSource.Contains(strStart) && strSource.Contains(strEnd))
        {
            int start = strSource.IndexOf(strStart, 0) + strStart.Length;
            int end = strSource.IndexOf(strEnd, start);

            return strSource.Substring(start, end - start);
        }
        else
            return string.Empty;
    }

    // Fills placeholders in a notification template, and for general notifications vehicle and
    // item values as well; null or empty input gives an empty string.
    private string BuildPersonalizedString(string template, GeneralNotificationModel generalModel = null)
    {
        if (string.IsNullOrEmpty(template))
        {
            return string.Empty;
        }
        else
        {
            if (!template.Contains("@@@"))
            {
                // Templates without a marker skip the account lookup entirely.
                return template;
            }
        }

        // The signed-in account comes from JSON stored under "accountjson"; with no stored value,
        // the account fields below become empty strings.
        var json = UserSetting.Get("accountjson");
        var account = !string.IsNullOrEmpty(json) ? new GigyaAccount(json) : null;

        var renderMessageStr = new StringBuilder(template);
        renderMessageStr.Replace("@@@name@@@", account?.GigyaName ?? string.Empty);
        renderMessageStr.Replace("@@@email@@@", account?.Email ?? string.Empty);
        renderMessageStr.Replace("@@@phone@@@", account?.Phone ?? string.Empty);

        // The fixed placeholders are replaced before ReplaceMessageGeneralContent runs, because
        // that method removes every placeholder left after its own pass.
        if (generalModel?.ParametersGeneral != null)
        {
            renderMessageStr.Replace("@@@vin_hin@@@", generalModel.ParametersGeneral.VinHin ?? string.Empty);
            renderMessageStr.Replace("@@@mdl_name@@@", generalModel.ParametersGeneral.MdlName ?? string.Empty);
            renderMessageStr.Replace("@@@eg_no@@@", generalModel.ParametersGeneral.EgNo ?? string.Empty);
            renderMessageStr.Replace("@@@dealer_cd@@@", generalModel.ParametersGeneral.DealerCd ?? string.Empty);
            renderMessageStr.Replace("@@@dealer_name@@@", generalModel.ParametersGeneral.DealerName ?? string.Empty);
        }


        var result = renderMessageStr.ToString();
        if (generalModel != null)
        {
            result = ReplaceMessageGeneralContent(generalModel, result);
        }

        // Strips leftover placeholders for the plain model, which skips
        // ReplaceMessageGeneralContent.
        result = Regex.Replace(result, @"@@@(.*?)@@@", string.Empty);
        return result;
    }
}
