/// <summary>
/// Holds seventeen public string constants, each an identifier that other code can use by field
/// name instead of repeating the literal. Because they are const, every referencing assembly gets
/// the value copied in at compile time, so changing a value here requires rebuilding those callers.
/// The field order follows no numeric sequence, so look fields up by name.
/// </summary>
public static class GPGSIds {
    public const string achievement_lv60_ = "CgkI_p7azeEfEAIQCQ";
    public const string achievement___80_ = "CgkI_p7azeEfEAIQEw";
    public const string achievement_lv40_ = "CgkI_p7azeEfEAIQCA";
    public const string achievement___60_ = "CgkI_p7azeEfEAIQEQ";
    public const string achievement_lv20_ = "CgkI_p7azeEfEAIQBw";
    public const string achievement___40_ = "CgkI_p7azeEfEAIQDw";
    public const string achievement___30_ = "CgkI_p7azeEfEAIQDg";
    public const string achievement___20_ = "CgkI_p7azeEfEAIQDQ";
    public const string achievement___10_ = "CgkI_p7azeEfEAIQDA";
    public const string achievement___70_ = "CgkI_p7azeEfEAIQEg";
    public const string achievement___50_ = "CgkI_p7azeEfEAIQEA";
    public const string achievement_lv100_ = "CgkI_p7azeEfEAIQCw";
    public const string achievement___5_ = "CgkI_p7azeEfEAIQBQ";
    public const string achievement___ = "CgkI_p7azeEfEAIQBA";
    public const string achievement___90_ = "CgkI_p7azeEfEAIQFA";
    public const string achievement___100_ = "CgkI_p7azeEfEAIQFQ";
    public const string achievement_lv80_ = "CgkI_p7azeEfEAIQCg";
}
