// Stand-in of the app's GraphQL resolvers: each operation the app sends, computed from the store, in the AppSync result envelope.
using System.Globalization;
using System.Text.Json.Nodes;
using GraphQL;
using static Stubs.Backend.Store;

namespace Stubs.Backend;

public sealed class Operations
{
    /// <summary>Selected fields that hold lists of objects.</summary>
    public static readonly HashSet<string> ListFields =
    [
        "districts", "services", "fsc", "usr_parts", "products", "point_history", "contents", "voucher",
        "biz_schedule", "time_schedule", "coupon_history",
    ];

    /// <summary>Operations (by name without market prefix) whose data is a list.</summary>
    private static readonly HashSet<string> ListOperations =
    [
        "DealerRaitingDetailGet", "CampaignMessageGetList", "BenefitListGet", "AddressList", "MotorcycleList", "DealerList",
        "SalesRatingDetailGet", "ServiceBookingList", "MessageList", "GeneralMessage", "OwnersUpdateList", "PromotionList", "LauncherList",
    ];

    private static readonly string[] Prefixes = ["Comn", "Ymvn", "Yimm", "Zallevel", "Telnelix"];

    /// <summary>The app's own GraphQL documents ("Scheme.{operation}.gql") and the other embedded files.</summary>
    private static readonly string[] Documents = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames();

    /// <summary>Operations the app sends under both market names (Ymvn… for VN, Yimm… for ID): they answer for the market they name.</summary>
    private static readonly HashSet<string> MarketOperations =
        Documents.Where(n => n.StartsWith("Scheme.Yimm") && Documents.Contains("Scheme.Ymvn" + n[11..])).Select(n => n[11..^4]).ToHashSet();

    private readonly Store _store;
    private readonly Dictionary<string, Func<Call, Reply>> _handlers;

    public Operations(Store store)
    {
        _store = store;
        _handlers = new()
        {
            // Queries
            ["AddressList"] = c => Reply.Ok(c.Market("provinces")),
            ["DealerList"] = c => Reply.Ok(c.Market("dealers")),
            ["DealerGet"] = DealerGet,
            ["DealerRaitingDetailGet"] = c => Reply.Ok(new JsonArray(c.Rows("service_ratings").Where(r => Str(r, "dealer_id") == c.Arg("dealer_id"))
                .Select((r, i) => RatingDetail(c, r, i + 1, "service_history_id")).ToArray())),
            ["SalesRatingDetailGet"] = c => Reply.Ok(new JsonArray(c.Rows("sales_ratings").Where(r => Str(r, "dealer_id") == c.Arg("dealer_cd"))
                .Select((r, i) => RatingDetail(c, r, i + 1, "sales_history_id")).ToArray())),
            ["AppRatingGet"] = c => Reply.Ok(c.Owner["app_rating"]),
            ["NotificationArea"] = c => Reply.Ok(c.Owner["notification_area"]),
            ["UserInfoGet"] = UserInfoGet,
            ["VehicleLimitCheck"] = c => Reply.Ok(new JsonObject
            {
                ["check_result"] = OwnedMotorcycles(c).Count() < (int)_store.Root["vehicle_limit"],
                ["is_deleted_vhc"] = c.Rows("motorcycles").Any(m => Str(m, "deleted_by") == c.Uid),
            }),
            // Each bike with its services by service date, oldest first.
            ["MotorcycleList"] = c => Reply.Ok(new JsonArray(OwnedMotorcycles(c).Select(m =>
            {
                var bike = m.DeepClone();
                bike["services"] = new JsonArray(m["services"]?.AsArray().OrderBy(s => Date(Str(s, "service_date"))).Select(s => s.DeepClone()).ToArray() ?? []);
                return bike;
            }).ToArray())),
            ["OwnersUpdateList"] = c => Reply.Ok(new JsonArray(OwnedMotorcycles(c).Select(m => new JsonObject
            {
                ["vin_hin"] = Str(m, "vin"), ["engine_no"] = Str(m, "engine_no"),
                ["model"] = m["model"]?.DeepClone(), ["sos_call"] = m["sos_call"]?.DeepClone(),
            }).ToArray())),
            ["ServiceDetailGet"] = c => Service(c, c.Arg("service_id")) is { } s ? Reply.Ok(s) : Reply.Fail("E001"),
            ["ServiceRatingGet"] = ServiceRatingGet,
            ["SalesRatindGet"] = SalesRatingGet,
            ["FscLogGet"] = c => c.Rows("used_coupons").FirstOrDefault(u => Str(u, "vin_hin") == c.Arg("vin") && Str(u, "coupon_level_num") == c.Arg("level_number")) is { } u
                ? Reply.Ok(u) : Reply.Fail("E001"),
            ["JwUnitGGet"] = c => c.Rows("jw_units").FirstOrDefault(u => Str(u, "stamping_style") == c.Arg("stamping_style") && Str(u, "serial_no") == c.Arg("serial_no")) is { } u
                ? Reply.Ok(u) : Reply.Fail("E003"),
            ["CampaignMessageGetList"] = c => Reply.Ok(c.Market("campaigns")),
            // The banners in their period, in their display order.
            ["PromotionList"] = c => Reply.Ok(new JsonArray(c.Market("promotions").OfType<JsonObject>()
                .Where(p => Date(Str(p, "effective_datetime")) <= DateTime.UtcNow && DateTime.UtcNow <= Date(Str(p, "expire_datetime")))
                .OrderBy(p => (int?)p["disp_order"]).Select(p => p.DeepClone()).ToArray())),
            ["LauncherList"] = c => Reply.Ok(c.Market("launchers")),
            // A reward is the caller's, and available, when the caller's tier reaches its tier_from (tiers in the order of the app's RewardModel.RankLevel, others as Blue).
            ["BenefitListGet"] = c =>
            {
                int Rank(string tier) => Math.Max(0, Array.IndexOf(["Blue", "Bronze", "Silver", "Gold", "Platinum"], tier));
                var rewards = c.Market("rewards");
                var tier = Rank(Str(c.Owner["user_info"], "tier_code"));
                foreach (var r in rewards)
                {
                    r["is_my_benefit"] = tier >= Rank(Str(r, "tier_from"));
                    r["is_available"] = (bool)r["is_my_benefit"];
                }
                return Reply.Ok(rewards);
            },
            ["BenefitListBenefitHistoryGet"] = c => Reply.Ok(new JsonObject
            {
                ["benefit_id"] = c.Arg("benefit_id"),
                ["voucher"] = new JsonArray(c.Rows("vouchers").Where(v => Str(v, "owner") == c.Uid && Str(v, "benefit_id") == c.Arg("benefit_id")).Select(v => v.DeepClone()).ToArray()),
            }),
            ["CourtesyCodeGet"] = c => c.Owner["referral"] is JsonObject r ? Reply.Ok(r) : Reply.Fail("E003"),
            ["MessageList"] = c => Reply.Ok(new JsonArray(c.Rows("messages").Where(m => Str(m, "owner") == c.Uid || (Str(m, "owner") == null && Str(m, "market") == c.MarketCode))
                .Select(m => m.DeepClone()).ToArray())),
            ["GeneralMessage"] = c => Reply.Ok(c.Market("general_messages")),
            ["InquiryNoGet"] = c => Reply.Ok(new JsonObject { ["inquiry_no"] = $"{c.MarketCode}{DateTime.UtcNow:yyMMdd}{c.Next("inquiry_seq"):D4}" }),
            ["GeneralCheck"] = GeneralCheck,
            ["ServiceBookingCalendar"] = BookingCalendar,
            ["ServiceBookingList"] = c => Reply.Ok(new JsonArray(c.Rows("bookings").Where(b => Str(b, "owner") == c.Uid).Select(b => b.DeepClone()).ToArray())),
            ["ServiceBookingGet"] = c => c.Rows("bookings").FirstOrDefault(b => Str(b, "owner") == c.Uid && Str(b, "request_id") == c.Arg("request_id")) is { } b
                ? Reply.Ok(b) : Reply.Fail("E001"),

            // Mutations
            ["MotorcycleApply"] = MotorcycleApply,
            ["MotorcycleVerify"] = c => Verify(c, "motorcycle", r => Welcome(c, Motorcycle(c, Str(r, "vin")), $"motorcycle-{Str(r, "request_id")}")),
            ["WarrantyApply"] = WarrantyApply,
            ["WarrantyApplyVerify"] = c => Verify(c, "warranty", r => c.Table("warranty_applications").Add(r.DeepClone())),
            ["VerificationCodeResend"] = VerificationCodeResend,
            ["MotorcycleDelete"] = MotorcycleDelete,
            ["VinSend"] = c => Request(c) is { } r ? Done(r["vin_file_name"] = c.Arg("file_name")) : Reply.Fail("E004"),
            ["VinOcrSend"] = c => Reply.Ok(new JsonObject { ["file_name"] = Upload($"ocr/{c.Next("ocr_seq")}_{c.Arg("vin_ocr")}.jpg", c.Arg("image_data")) }),
            ["FileUploadRequest"] = FileUpload,
            ["ServiceRatingApply"] = ServiceRatingApply,
            ["SalesRatingApply"] = SalesRatingApply,
            ["HelpfulApply"] = c => Helpful(c, "service_ratings", "service_history_id"),
            ["SalesHelpfulApply"] = c => Helpful(c, "sales_ratings", "sales_history_id"),
            ["AppRatingApply"] = c =>
            {
                c.Owner["app_rating"] = new JsonObject
                {
                    ["is_evaluable"] = false,
                    ["last_rating"] = new JsonObject { ["rating_date"] = Now(), ["rating"] = c.Int("rating"), ["comment"] = c.Arg("comment") },
                };
                return Reply.Ok(null);
            },
            ["NotificationAreaApply"] = NotificationAreaApply,
            ["ReferralCodeGenerate"] = c => c.Owner["referral"] != null ? Reply.Fail("E004") : Done(c.Owner["referral"] = new JsonObject
            {
                ["invitation_code"] = NewReferralCode(c), ["invitation_use_of_time"] = 0,
                ["invitation_limit_of_time"] = (int)_store.Root["referral_limit"], ["invited_flg"] = false,
            }),
            ["ReferralApply"] = ReferralApply,
            ["EventCheckInApply"] = EventCheckIn,
            ["MessageCheck"] = MessageCheck,
            ["StartVerifyMail"] = MessageCheck,
            ["FscLogApply"] = FscLogApply,
            ["ServiceBookingApply"] = ServiceBookingApply,
            ["PushApply"] = c =>
            {
                PushDelete(c);
                c.Table("pushes").Add(new JsonObject { ["owner"] = c.Uid, ["device_id"] = c.Arg("device_id"), ["token"] = c.Arg("auth_token") });
                return Reply.Ok(null);
            },
            ["PushDelete"] = PushDelete,
        };
    }

    public static string BaseName(string name) => Prefixes.FirstOrDefault(name.StartsWith) is { } p ? name[p.Length..] : name;

    public bool IsList(string name) => ListOperations.Contains(BaseName(name));

    public object Run(string name, IResolveFieldContext ctx)
    {
        var owner = (JsonObject)ctx.UserContext["owner"];
        var market = !MarketOperations.Contains(BaseName(name)) ? Str(owner, "market") : name.StartsWith("Ymvn") ? "VN" : "ID";
        var args = new JsonObject();
        foreach (var (key, value) in ctx.Arguments ?? new Dictionary<string, GraphQL.Execution.ArgumentValue>())
        {
            if (key == "input" && Json.Node(value.Value) is JsonObject input)
                foreach (var p in input)
                    args[p.Key] = p.Value?.DeepClone();
            else
                args[key] = Json.Node(value.Value);
        }
        Reply reply;
        lock (_store)
            reply = _handlers[BaseName(name)](new Call(_store, owner, market, args));
        return new JsonObject
        {
            ["result"] = new JsonObject { ["status"] = reply.Code.StartsWith('S') ? "Success" : "Failure", ["code"] = reply.Code, ["message"] = reply.Code.StartsWith('S') ? "" : "Error " + reply.Code },
            // Seed values "s3://bucket/key" name the backend's own S3 objects: they are answered as its URLs.
            ["data"] = reply.Data is { } data ? JsonNode.Parse(data.ToJsonString().Replace("\"s3://", $"\"{_store.BaseUrl}/")) : null,
            ["next_offset"] = reply.NextOffset,
        };
    }

    public sealed record Reply(string Code, JsonNode Data, int? NextOffset = null)
    {
        public static Reply Ok(JsonNode data, string code = "S001") => new(code, data);

        public static Reply Fail(string code) => new(code, null);
    }

    /// <summary>One call: the caller (identified by its signature), the variables by normalised name, the store.</summary>
    public sealed class Call(Store store, JsonObject owner, string market, JsonObject args)
    {
        public JsonObject Owner => owner;

        public string Uid => Str(owner, "uid");

        public string MarketCode => market;

        public string Arg(string name) => args.FirstOrDefault(p => Norm(p.Key) == Norm(name)).Value?.ToString();

        public int Int(string name) => int.TryParse(Arg(name), out var i) ? i : 0;

        public bool Bool(string name) => bool.TryParse(Arg(name), out var b) && b;

        public JsonArray Table(string name) => store.Table(name);

        public IEnumerable<JsonObject> Rows(string name) => store.Rows(name);

        public JsonArray Market(string name) => new(Rows(name).Where(r => Str(r, "market") == MarketCode).Select(r => r.DeepClone()).ToArray());

        public int Next(string counter)
        {
            var next = (int?)store.Root[counter] ?? 0;
            store.Root[counter] = next + 1;
            return next + 1;
        }

        private static string Norm(string s) => s.Replace("_", "").ToLowerInvariant();
    }

    private static Reply Done(JsonNode _) => Reply.Ok(null);

    /// <summary>Dates on the wire are UTC "yyyy-MM-ddTHH:mm:ssZ", the form the app reads.</summary>
    private static string Iso(DateTime time) => time.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

    private static string Now() => Iso(DateTime.UtcNow);

    private static DateTime? Date(string text) =>
        DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var d)
        || DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out d) ? d : null;

    private static string Iso(string text) => Date(text) is { } d ? Iso(d) : text;

    private static IEnumerable<JsonObject> OwnedMotorcycles(Call c) => c.Rows("motorcycles").Where(m => Str(m, "owner") == c.Uid);

    private static JsonObject Motorcycle(Call c, string vin) => c.Rows("motorcycles").FirstOrDefault(m => Str(m, "vin") == vin && Str(m, "market") == c.MarketCode);

    private static JsonObject Service(Call c, string serviceId) =>
        OwnedMotorcycles(c).SelectMany(m => m["services"]?.AsArray().OfType<JsonObject>() ?? []).FirstOrDefault(s => Str(s, "service_id") == serviceId);

    private static JsonObject Request(Call c) => c.Rows("requests").FirstOrDefault(r => Str(r, "request_id") == c.Arg("request_id") && Str(r, "owner") == c.Uid);

    private static JsonObject RatingDetail(Call c, JsonObject r, int key, string historyKey) => new()
    {
        ["s_key"] = key, ["category"] = Str(r, "category"), [historyKey] = Str(r, historyKey),
        ["service_date"] = Str(r, "service_date"), ["sales_date"] = Str(r, "sales_date"), ["create_date"] = Str(r, "create_date"),
        ["rating"] = r["rating"]?.DeepClone(), ["comment"] = Str(r, "comment"),
        ["ev_technical"] = r["ev_technical"]?.DeepClone(), ["ev_service"] = r["ev_service"]?.DeepClone(), ["ev_waiting"] = r["ev_waiting"]?.DeepClone(),
        ["ev_pricing"] = r["ev_pricing"]?.DeepClone(), ["ev_cleanliness"] = r["ev_cleanliness"]?.DeepClone(), ["ev_others"] = r["ev_others"]?.DeepClone(),
        ["ev_external_clean"] = r["ev_external_clean"]?.DeepClone(), ["ev_internal_clean"] = r["ev_internal_clean"]?.DeepClone(),
        ["ev_comp_mdl_display"] = r["ev_comp_mdl_display"]?.DeepClone(), ["ev_attitude"] = r["ev_attitude"]?.DeepClone(),
        ["ev_explanation"] = r["ev_explanation"]?.DeepClone(), ["ev_speed"] = r["ev_speed"]?.DeepClone(),
        ["agree_count"] = r["helpful"]?.AsObject().Count(h => (bool)h.Value) ?? 0,
        ["disagree_count"] = r["helpful"]?.AsObject().Count(h => !(bool)h.Value) ?? 0,
        ["is_agree"] = r["helpful"]?[c.Uid]?.DeepClone(),
    };

    private Reply DealerGet(Call c)
    {
        var dealer = c.Rows("dealers").FirstOrDefault(d => Str(d, "id") == c.Arg("dealer_id") && Str(d, "market") == c.MarketCode);
        if (dealer == null)
            return Reply.Fail("E001");
        return Date(Str(dealer, "expire_date")) < DateTime.UtcNow ? Reply.Fail("E002") : Reply.Ok(dealer);
    }

    private Reply UserInfoGet(Call c)
    {
        var info = c.Owner["user_info"].DeepClone().AsObject();
        var history = info["point_history"]?.AsArray() ?? [];
        var offset = c.Int("next_offset");
        var limit = c.Int("limit") > 0 ? c.Int("limit") : history.Count;
        info["point_history"] = new JsonArray(history.Skip(offset).Take(limit).Select(h => h.DeepClone()).ToArray());
        int? next = offset + limit < history.Count ? offset + limit : null;
        info["next_offset"] = next;
        return new Reply("S001", info, next);
    }

    private Reply ServiceRatingGet(Call c)
    {
        var ratings = c.Rows("service_ratings").Where(r => Str(r, "service_history_id") == c.Arg("service_history_id")).ToList();
        var mine = ratings.FirstOrDefault(r => Str(r, "owner") == c.Uid)?.DeepClone().AsObject() ?? new JsonObject();
        mine["user_rating_count"] = ratings.Count;
        return Reply.Ok(mine);
    }

    private Reply SalesRatingGet(Call c)
    {
        var history = c.Rows("sales_histories").FirstOrDefault(h => Str(h, "sales_history_id") == c.Arg("history_id"));
        if (history == null)
            return Reply.Fail("E001");
        if (Str(history, "owner") != c.Uid)
            return Reply.Fail("E002");
        return Reply.Ok(c.Rows("sales_ratings").FirstOrDefault(r => Str(r, "sales_history_id") == c.Arg("history_id") && Str(r, "owner") == c.Uid));
    }

    /// <summary>Booking check (type 01): a request for the bike that still waits for the dealer refuses another, E010 when it was sent less than a day ago, else E011.</summary>
    private Reply GeneralCheck(Call c)
    {
        var vin = Str(JsonNode.Parse(c.Arg("parameters") ?? "{}"), "vin_hin");
        var last = c.Rows("bookings").Where(b => Str(b, "owner") == c.Uid && Str(b, "vin_hin") == vin && Str(b, "reservation_status") == "Waiting"
                                                  && Date(Str(b, "reservation_datetime")) > DateTime.UtcNow)
            .Select(b => Date(Str(b, "create_date"))).Max();
        if (c.Arg("check_type") == "01" && last != null)
            return Reply.Fail(last > DateTime.UtcNow.AddDays(-1) ? "E010" : "E011");
        return Reply.Ok(new JsonObject { ["message_code"] = "S001" });
    }

    private Reply BookingCalendar(Call c)
    {
        var dealer = c.Rows("dealers").FirstOrDefault(d => Str(d, "id") == c.Arg("dealer_cd"));
        if (dealer == null)
            return Reply.Fail("E001");
        var from = DateTime.ParseExact(c.Arg("start_date"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        // With no end date, the whole week (Sunday to Saturday) that holds the start date; its days before the start can't be booked.
        var start = c.Arg("end_date") == null ? from.AddDays(-(int)from.DayOfWeek) : from;
        var end = c.Arg("end_date") is { } e ? DateTime.ParseExact(e, "yyyy-MM-dd", CultureInfo.InvariantCulture) : start.AddDays(6);
        var booked = c.Rows("bookings").Where(b => Str(b, "dealer_cd") == Str(dealer, "id") && Str(b, "reservation_status") != "Cancelled")
            .Select(b => Iso(Str(b, "reservation_datetime"))).ToHashSet();
        var days = new JsonArray();
        for (var day = start; day <= end; day = day.AddDays(1))
        {
            // The dealer's own days and hours ("hhmm"): an hour can be booked when it starts at or after opening and before closing.
            var week = day.DayOfWeek switch { DayOfWeek.Saturday => "saturday", DayOfWeek.Sunday => "sunday", _ => "weekday" };
            var open = (bool?)dealer[$"bizday_{day.DayOfWeek.ToString()[..3].ToLowerInvariant()}_flg"] == true ? Hhmm(dealer, $"bizhour_{week}_open_time") : null;
            var close = Hhmm(dealer, $"bizhour_{week}_close_time");
            days.Add(new JsonObject
            {
                ["date"] = Iso(day),
                ["time_schedule"] = new JsonArray(Enumerable.Range(6, 16).Select(h => (JsonNode)new JsonObject
                {
                    ["hour"] = h,
                    ["can_reserve"] = day >= from && TimeSpan.FromHours(h) >= open && TimeSpan.FromHours(h) < close && !booked.Contains(Iso(day.AddHours(h))),
                }).ToArray()),
            });
        }
        return Reply.Ok(new JsonObject { ["biz_schedule"] = days });
    }

    private static TimeSpan? Hhmm(JsonObject dealer, string name) =>
        TimeSpan.TryParseExact(Str(dealer, name), "hhmm", CultureInfo.InvariantCulture, out var time) ? time : null;

    private Reply MotorcycleApply(Call c)
    {
        var motorcycle = Motorcycle(c, c.Arg("vin_cd"));
        if (motorcycle == null)
            return Reply.Fail("E003");
        if (Str(motorcycle, "owner") == c.Uid)
            return Reply.Fail("E008");
        var tel = Str(motorcycle, "tel");
        if (tel != c.Arg("telno"))
            return Reply.Ok(new JsonObject { ["tel_last_digits"] = tel[^4..] }, "E004");
        if (OwnedMotorcycles(c).Count() >= (int)_store.Root["vehicle_limit"])
            return Reply.Fail("E016");
        // The phone of the signed-in account is the registered one: no SMS is needed; the request stays for the VIN's photo.
        if (c.Arg("gigya_tel_no") == tel)
        {
            var request = new JsonObject { ["request_id"] = c.Next("request_seq"), ["type"] = "motorcycle", ["owner"] = c.Uid, ["vin"] = Str(motorcycle, "vin"), ["verified"] = true };
            c.Table("requests").Add(request);
            Welcome(c, motorcycle, $"motorcycle-{request["request_id"]}");
            return Reply.Ok(new JsonObject { ["request_id"] = request["request_id"].DeepClone(), ["message_id"] = $"motorcycle-{request["request_id"]}" }, "S002");
        }
        return Reply.Ok(NewRequest(c, "motorcycle", tel, new JsonObject { ["vin"] = Str(motorcycle, "vin") }));
    }

    /// <summary>The bike becomes the caller's, who is sent a welcome message about it.</summary>
    private static void Welcome(Call c, JsonObject motorcycle, string messageId)
    {
        motorcycle["owner"] = c.Uid;
        var model = Str(motorcycle["model"], "model_name");
        c.Table("messages").Add(new JsonObject
        {
            ["message_id"] = messageId, ["owner"] = c.Uid, ["market"] = c.MarketCode, ["type"] = "Welcome",
            ["message_datetime"] = Now(),
            ["message_title"] = $"Welcome, {model} owner", ["message_title_local"] = $"Selamat datang, pemilik {model}",
            ["messages"] = new JsonArray("Your motorcycle is registered."), ["messages_local"] = new JsonArray("Motor Anda terdaftar."),
            ["from"] = "Motor Club", ["from_local"] = "Motor Club",
            ["parameters"] = new JsonObject { ["vin_code"] = Str(motorcycle, "vin"), ["model_name"] = model },
        });
    }

    private Reply WarrantyApply(Call c)
    {
        if (c.Arg("apply_type") == "UPDATE" && Motorcycle(c, c.Arg("vin_cd")) == null)
            return Reply.Fail("E003");
        return Reply.Ok(NewRequest(c, "warranty", c.Arg("tel"), new JsonObject
        {
            ["vin"] = c.Arg("vin_cd"), ["request_no"] = c.Arg("request_no"), ["name"] = c.Arg("gigya_name"),
            ["mail_address"] = c.Arg("mail_address"), ["apply_type"] = c.Arg("apply_type"), ["image_url"] = c.Arg("image_url"),
        }));
    }

    /// <summary>A verification request whose code goes to the phone by SMS.</summary>
    private JsonObject NewRequest(Call c, string type, string tel, JsonObject request)
    {
        var id = c.Next("request_seq");
        var code = Random.Shared.Next(0, 1000000).ToString("D6");
        request["request_id"] = id;
        request["type"] = type;
        request["owner"] = c.Uid;
        request["tel"] = tel;
        request["code"] = code;
        request["expires"] = DateTime.UtcNow.AddMinutes(10).ToString("O");
        request["attempts"] = 0;
        request["resends"] = 0;
        c.Table("requests").Add(request);
        _store.Sms.Add((tel, code));
        return new JsonObject { ["request_id"] = id, ["tel_last_digits"] = tel[^4..], ["message_id"] = $"{type}-{id}" };
    }

    private Reply Verify(Call c, string type, Action<JsonObject> onVerified)
    {
        var request = Request(c);
        if (request == null || Str(request, "type") != type || (bool?)request["verified"] == true)
            return Reply.Fail("E004");
        if (DateTime.Parse(Str(request, "expires"), null, DateTimeStyles.RoundtripKind) < DateTime.UtcNow)
            return Reply.Fail("E010");
        if ((int)request["attempts"] >= 5)
            return Reply.Fail("E008");
        if (Str(request, "code") != c.Arg("verify_cd"))
        {
            request["attempts"] = (int)request["attempts"] + 1;
            return Reply.Fail("E004");
        }
        // The request stays (the app sends the VIN's photo for it next), verified once.
        request["verified"] = true;
        onVerified(request);
        return Reply.Ok(new JsonObject { ["message_id"] = $"{type}-{Str(request, "request_id")}" });
    }

    private Reply VerificationCodeResend(Call c)
    {
        var request = Request(c);
        if (request == null)
            return Reply.Fail("E101");
        if ((int)request["resends"] >= 3)
            return Reply.Fail("E102");
        var code = Random.Shared.Next(0, 1000000).ToString("D6");
        request["code"] = code;
        request["resends"] = (int)request["resends"] + 1;
        request["attempts"] = 0;
        request["expires"] = DateTime.UtcNow.AddMinutes(10).ToString("O");
        _store.Sms.Add((Str(request, "tel"), code));
        return Reply.Ok(null);
    }

    private Reply MotorcycleDelete(Call c)
    {
        var motorcycle = Motorcycle(c, c.Arg("vin_cd"));
        if (motorcycle == null || Str(motorcycle, "owner") != c.Uid)
            return Reply.Fail("E003");
        motorcycle["owner"] = null;
        motorcycle["deleted_by"] = c.Uid;
        return Reply.Ok(null);
    }

    private Reply FileUpload(Call c)
    {
        var images = c.Arg("images") is { } i ? JsonNode.Parse(i).AsArray() : [];
        if (images.Count == 0)
            return Reply.Fail("E001");
        return Reply.Ok(new JsonObject { ["image_url"] = $"/prd-yta-appdb-comn/{Upload($"uploads/{c.Arg("request_no")}.png", images[0]?.DeepClone())}" });
    }

    /// <summary>Keeps an uploaded picture (base64) in the app's bucket under <paramref name="key"/>.</summary>
    private string Upload(string key, JsonNode image)
    {
        var bucket = (_store.Root["s3"] ??= new JsonObject())["prd-yta-appdb-comn"] ??= new JsonObject();
        bucket[key] = image;
        return key;
    }

    private Reply ServiceRatingApply(Call c)
    {
        var serviceId = c.Arg("service_id");
        var service = Service(c, serviceId);
        if (service == null)
            return Reply.Fail("E001");
        if (c.Rows("service_ratings").Any(r => Str(r, "service_history_id") == serviceId && Str(r, "owner") == c.Uid))
            return Reply.Fail("E004");
        if (Date(Str(service, "service_date")) < DateTime.UtcNow.AddDays(-(int)_store.Root["rating_days"]))
            return Reply.Fail("E008");
        service["customer_rating_score_num"] = c.Int("rating");
        service["customer_comment"] = c.Arg("comment");
        c.Table("service_ratings").Add(new JsonObject
        {
            ["service_history_id"] = serviceId, ["owner"] = c.Uid, ["dealer_id"] = Str(service, "dealer_id"), ["category"] = "Service",
            ["service_date"] = Str(service, "service_date"), ["create_date"] = Now(), ["rating"] = c.Int("rating"), ["comment"] = c.Arg("comment"),
            ["ev_service"] = c.Int("improve_service"), ["ev_technical"] = c.Int("improve_technical"), ["ev_waiting"] = c.Int("improve_waiting"),
            ["ev_pricing"] = c.Int("improve_pricing"), ["ev_cleanliness"] = c.Int("improve_cleanliness"), ["ev_others"] = c.Int("improve_others"),
            ["helpful"] = new JsonObject(),
        });
        return Reply.Ok(null);
    }

    private Reply SalesRatingApply(Call c)
    {
        var historyId = c.Arg("sales_history_id");
        var history = c.Rows("sales_histories").FirstOrDefault(h => Str(h, "sales_history_id") == historyId && Str(h, "owner") == c.Uid);
        if (history == null)
            return Reply.Fail("E001");
        if (c.Rows("sales_ratings").Any(r => Str(r, "sales_history_id") == historyId && Str(r, "owner") == c.Uid))
            return Reply.Fail("E005");
        var rating = new JsonObject
        {
            ["sales_history_id"] = historyId, ["owner"] = c.Uid, ["dealer_id"] = Str(history, "dealer_id"), ["category"] = "Sales",
            ["sales_date"] = Str(history, "sales_date"), ["create_date"] = Now(), ["rating"] = c.Int("rating"), ["comment"] = c.Arg("comment"),
            ["helpful"] = new JsonObject(),
        };
        foreach (var ev in new[] { "ev_external_clean", "ev_internal_clean", "ev_comp_mdl_display", "ev_attitude", "ev_explanation", "ev_speed" })
            rating[ev] = c.Int(ev);
        c.Table("sales_ratings").Add(rating);
        return Reply.Ok(null);
    }

    private Reply Helpful(Call c, string table, string key)
    {
        var rating = c.Rows(table).FirstOrDefault(r => Str(r, key) == c.Arg(key));
        if (rating == null)
            return Reply.Fail("E001");
        var helpful = (JsonObject)(rating["helpful"] ??= new JsonObject());
        helpful[c.Uid] = c.Bool("is_agree");
        return Reply.Ok(new JsonObject { ["is_agree"] = c.Bool("is_agree") });
    }

    private Reply NotificationAreaApply(Call c)
    {
        var province = c.Market("provinces").OfType<JsonObject>().FirstOrDefault(p => Str(p, "id") == c.Arg("province_id"));
        var district = province?["districts"]?.AsArray().FirstOrDefault(d => Str(d, "id") == c.Arg("district_id"));
        if (province == null || (c.Arg("district_id") != null && district == null))
            return Reply.Fail("E001");
        c.Owner["notification_area"] = new JsonObject
        {
            ["province_id"] = Str(province, "id"), ["province_name"] = Str(province, "value"),
            ["district_id"] = Str(district, "id"), ["district_name"] = Str(district, "value"),
        };
        return Reply.Ok(null);
    }

    private Reply ReferralApply(Call c)
    {
        var inviter = c.Rows("owners").FirstOrDefault(o => Str(o["referral"], "invitation_code") == c.Arg("invitation_code"));
        if (inviter == null)
            return Reply.Fail("E003");
        if (inviter == c.Owner)
            return Reply.Fail("E009");
        if (c.Owner["invited_by"] != null)
            return Reply.Fail("E007");
        var referral = inviter["referral"];
        if ((int)referral["invitation_use_of_time"] >= (int)referral["invitation_limit_of_time"])
            return Reply.Fail("E008");
        referral["invitation_use_of_time"] = (int)referral["invitation_use_of_time"] + 1;
        c.Owner["invited_by"] = Str(inviter, "uid");
        c.Owner["invited_name"] = c.Arg("full_name");
        if (c.Owner["referral"] is JsonObject own)
            own["invited_flg"] = true;
        return Reply.Ok(null);
    }

    /// <summary>A new invitation code no owner has yet.</summary>
    private static string NewReferralCode(Call c)
    {
        string code;
        do
            code = $"{c.MarketCode}{c.Next("referral_seq") + 1000}";
        while (c.Rows("owners").Any(o => Str(o["referral"], "invitation_code") == code));
        return code;
    }

    private Reply EventCheckIn(Call c)
    {
        var campaign = c.Rows("campaigns").FirstOrDefault(x => Str(x, "event_code") == c.Arg("event_cd") && Str(x, "market") == c.MarketCode);
        if (campaign == null)
            return Reply.Fail("E004");
        var checkins = (JsonObject)(campaign["checkins"] ??= new JsonObject());
        if (checkins[c.Uid] != null)
            return Reply.Fail("E006");
        if (DateTime.UtcNow < Date(Str(campaign, "start_date")) || DateTime.UtcNow > Date(Str(campaign, "end_date"))?.AddDays(1))
            return Reply.Fail("E005");
        checkins[c.Uid] = Now();
        return Reply.Ok(null);
    }

    private Reply MessageCheck(Call c)
    {
        var message = c.Rows("messages").FirstOrDefault(m => Str(m, "message_id") == c.Arg("message_id") && (Str(m, "owner") ?? c.Uid) == c.Uid);
        if (message == null)
            return Reply.Fail("E004");
        var checks = (JsonObject)(message["checked"] ??= new JsonObject());
        if (checks[c.Uid] != null)
            return Reply.Fail("E008");
        checks[c.Uid] = c.Arg("type");
        return Reply.Ok(null);
    }

    private Reply FscLogApply(Call c)
    {
        var motorcycle = Motorcycle(c, c.Arg("vin"));
        var fsc = motorcycle?["fsc"]?.AsArray().OfType<JsonObject>().FirstOrDefault(f => Str(f, "level_num") == c.Arg("level_num"));
        if (fsc == null || Str(motorcycle, "owner") != c.Uid)
            return Reply.Fail("E003");
        if ((bool?)fsc["used_flg"] == true)
            return Reply.Fail("E004");
        if ((bool?)fsc["expired_flg"] == true)
            return Reply.Fail("E006");
        var dealer = c.Rows("dealers").FirstOrDefault(d => Str(d, "id") == c.Arg("dealer_id"));
        if (dealer == null)
            return Reply.Fail("E007");
        fsc["used_flg"] = true;
        fsc["service_date"] = Iso(c.Arg("service_date"));
        c.Table("used_coupons").Add(new JsonObject
        {
            ["id"] = $"{Str(motorcycle, "vin")}.{Str(fsc, "level_num")}", ["gigya_id"] = c.Uid, ["vin_hin"] = Str(motorcycle, "vin"),
            ["coupon_level_num"] = fsc["level_num"]?.DeepClone(), ["engine_no"] = Str(motorcycle, "engine_no"), ["service_date"] = Iso(c.Arg("service_date")),
            ["plan_date"] = Str(fsc, "plan_date"), ["plan_date_from"] = Str(fsc, "plan_date_from"), ["plan_date_to"] = Str(fsc, "plan_date_to"),
            ["dealer_id"] = Str(dealer, "id"), ["dealer_name"] = Str(dealer, "name"), ["dealer_address"] = Str(dealer, "address"),
        });
        return Reply.Ok(null);
    }

    private Reply ServiceBookingApply(Call c)
    {
        var booking = c.Rows("bookings").FirstOrDefault(b => Str(b, "request_id") == c.Arg("request_id") && Str(b, "owner") == c.Uid);
        // A change or a cancellation sends the booking's id with only what changes.
        var dealerCd = c.Arg("dealer_cd") ?? Str(booking, "dealer_cd");
        var slot = c.Arg("reservation_datetime") ?? Str(booking, "reservation_datetime");
        if (c.Rows("bookings").Any(b => Str(b, "dealer_cd") == dealerCd && Iso(Str(b, "reservation_datetime")) == Iso(slot) && Str(b, "reservation_status") != "Cancelled"
                                        && Str(b, "request_id") != c.Arg("request_id")))
            return Reply.Fail("E009");
        if (booking == null)
            // The id the app shows: the owner code, then yyMMdd and a number (shown as "yyMMdd-nnn").
            c.Table("bookings").Add(booking = new JsonObject { ["request_id"] = $"{c.MarketCode}{DateTime.UtcNow:yyMMdd}{c.Next("booking_seq"):D3}", ["owner"] = c.Uid, ["create_date"] = Now() });
        var dealer = c.Rows("dealers").FirstOrDefault(d => Str(d, "id") == dealerCd);
        booking["sys_owner_cd"] = c.MarketCode;
        booking["dealer_name"] = Str(dealer, "name");
        foreach (var key in new[] { "dealer_cd", "vin_hin", "model_name_other", "customer_name", "customer_tel_no", "method_type", "service_contents", "comment" })
            if (c.Arg(key) != null)
                booking[key] = c.Arg(key);
        // A new request, and a changed one, wait for the dealer's approval.
        booking["reservation_status"] = c.Arg("reservation_status") ?? "Waiting";
        booking["reservation_datetime"] = Iso(slot);
        return Reply.Ok(new JsonObject { ["request_id"] = Str(booking, "request_id") });
    }

    private Reply PushDelete(Call c)
    {
        foreach (var push in c.Rows("pushes").Where(p => Str(p, "device_id") == c.Arg("device_id")).ToList())
            c.Table("pushes").Remove(push);
        return Reply.Ok(null);
    }
}
