// 游戏语言环境
public enum LanguageEnum
{
	LanguageEnumBase		= 0,
	LanguageEnumChinese		 = 1,	// 中文简体
	LanguageEnumSoutheastAsia = 2, 	// 中文泰国简体
	LanguageEnumThai 		= 3,	// 泰语
	LanguageEnumTaiwanFanti	= 4,	// 繁体中文（台湾）
	LanguageEnumEnglish = 5, 	// 英语

	/// <summary>
	/// This takes the value 6, one past the last language, and it is not a language itself.
	/// </summary>
	LanguageEnumMax,
}
