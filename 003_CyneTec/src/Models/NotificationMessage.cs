/*
 * Persists one notification message in Realm, keyed by MessageId, with its title, body lines and
 * sender each kept in a plain and a local form, plus parameters, a notification ID and text.
 * Equals decides whether two messages match on identity, time, first body line and sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Realms;

namespace CyneTec.Models
{
    [PreserveAttribute(AllMembers = true)]
    public class NotificationMessage : RealmObject, IMessageModel, IEquatable<NotificationMessage>
    {
        /// <summary>
        /// メッセージID
        /// </summary>
        [PrimaryKey]
        [Preserve]
        public string MessageId { get; set; }

        /// <summary>
        /// メッセージのタイプ
        /// </summary>
        [Preserve]
        public string Type { get; set; }

        /// <summary>
        /// メッセージ日時
        /// </summary>
        [Preserve]
        public DateTimeOffset MessageDatetime { get; set; }

        /// <summary>
        /// メッセージのタイトル
        /// </summary>
        [Preserve]
        public string MessageTitle { get; set; }

        /// <summary>
        /// メッセージのタイトル（ローカル）
        /// </summary>
        [Preserve]
        public string MessageTitleLocal { get; set; }

        /// <summary>
        /// メッセージの文言
        /// </summary>
        [Preserve]
        public IList<string> Messages { get; }

        /// <summary>
        /// メッセージの文言（ローカル）
        /// </summary>
        [Preserve]
        public IList<string> MessagesLocal { get; }

        /// <summary>
        /// 送信元
        /// </summary>
        [Preserve]
        public string From { get; set; }

        /// <summary>
        /// 送信元（ローカル）
        /// </summary>
        [Preserve]
        public string FromLocal { get; set; }

        /// <summary>
        /// パラメータ情報
        /// </summary>
        [Preserve]
        public Parameters Parameters { get; set; }

        /// <summary>
        /// 通知ID
        /// </summary>
        [Preserve]
        public int NotificationId { get; set; }

        /// <summary>
        /// AnalyticsIDまたはメールアドレス
        /// </summary>
        [Preserve]
        public string Text { get; set; }

        /// <summary>
        /// Returns false for a null other; otherwise two messages are equal when MessageId,
        /// MessageDatetime, the first Messages and MessagesLocal lines, From and FromLocal all
        /// match, so messages differing only in titles, Type, Parameters, NotificationId or Text
        /// count as equal.
        /// </summary>
        public bool Equals(NotificationMessage other)
        {
            // DateTimeOffset.Compare checks the instant, so 09:00+09:00 and 00:00+00:00 match; a
            // null or empty list yields a null first line, so two messages without body lines pass
            // that step.
            return (this is null && other is null)
                || (other is not null
                && MessageId == other.MessageId
                && DateTimeOffset.Compare(MessageDatetime, other.MessageDatetime) == 0
                && Messages?.FirstOrDefault() == other?.Messages?.FirstOrDefault()
                && MessagesLocal?.FirstOrDefault() == other?.MessagesLocal?.FirstOrDefault()
                && From == other.From
                && FromLocal == other.FromLocal);
        }
    }
}
