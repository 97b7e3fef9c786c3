using UnityEngine;

// [네이버 로그인] ――――――――――――――――――――
// 【 설정 방법 】
// 1. https://developers.naver.com 접속
// 2. 애플리케이션 등록 > 사용 API > 네이버 로그인
//    서비스 URL / Callback URL 등록 (카페 ID, 닉네임, 프로필 이미지 선택)
// 3. 발급된 Client ID / Secret을 아래에 입력
internal static class GLinkConfig
{
    /// <summary>
    /// Both values must match the application registered on the Naver developer site, or the login
    /// will not work.
    /// </summary>
    public const string NaverLoginClientId     = "YOUR_NAVER_CLIENT_ID";     // [네이버 로그인] https://developers.naver.com → 내 애플리케이션 → Client ID
    public const string NaverLoginClientSecret = "YOUR_NAVER_CLIENT_SECRET"; // [네이버 로그인] Client Secret (외부에 노출 금지)
    /// <summary>
    /// Kept as an int constant, so code that uses it embeds the value when built. Changing the cafe
    /// id needs a rebuild.
    /// </summary>
    public const int    CafeId                 = 28498012;                   // [네이버 로그인] 카페 ID
}
