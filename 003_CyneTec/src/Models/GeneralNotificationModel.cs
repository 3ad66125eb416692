/*
 * Carries one notification's fields as settable properties with no logic: identifiers, a type, a
 * body, a title and a text each with five numbered local variants, a MutableContent string, and a
 * group of parameter values.
 */
using System;

namespace CyneTec.Models
{
    public class GeneralNotificationModel
    {
        public string MessageId { get; set; }
        public string UserId { get; set; }
        public string Type { get; set; }

        public string Body { get; set; }

        public string Title { get; set; }
        public string TitleLocal1 { get; set; }
        public string TitleLocal2 { get; set; }
        public string TitleLocal3 { get; set; }
        public string TitleLocal4 { get; set; }
        public string TitleLocal5 { get; set; }
        public string MutableContent { get; set; }

        public string Text { get; set; }
        public string TextLocal1 { get; set; }
        public string TextLocal2 { get; set; }
        public string TextLocal3 { get; set; }
        public string TextLocal4 { get; set; }
        public string TextLocal5 { get; set; }

        /// <summary>
        /// This is the only typed parameter slot; the other four parameter slots hold plain
        /// strings.
        /// </summary>
        public ParametersGeneral ParametersGeneral { get; set; }
        public string ParametersWelcome { get; set; }
        public string ParametersThankyou { get; set; }

        public string ParametersReminderFsc { get; set; }

        public string ParametersReminderSvc { get; set; }
    }
}
