/// <summary>
/// Role_Red is 0, Role_Blue 1, Role_None 2 and Role_NotLive 3; RoleColor1 is another name for
/// Role_Red.
/// </summary>
public enum UIRoleColorType
{
    Role_Red = 0,
    Role_Blue = 1,
    Role_None,
    Role_NotLive,
    RoleColor1 = Role_Red,
}
