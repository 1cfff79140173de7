/*
 * Two roles a chat bubble can belong to, User (0) and Assistant (1).
 */
namespace ZendeFen.Claude.Shared.Enums
{
    public enum ChatBubbleRole
    {
        User,
        Assistant
    }
}
