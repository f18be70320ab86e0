/// <summary>
/// Member SociatySettingType is 1 and CreateSociaty is 0, the default.
/// </summary>
public enum SociatySettingType
{
    SociatySettingType = 1,// 公会创建或者公会成员修改邀请对话框
    CreateSociaty = 0,// 公会创建或者公会成员修改邀请对话框
}
