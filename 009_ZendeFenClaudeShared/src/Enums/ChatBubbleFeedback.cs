/*
 * Two feedback values for a chat bubble, Like (0) and Dislike (1).
 */
namespace ZendeFen.Claude.Shared.Enums
{
    public enum ChatBubbleFeedback
    {
        Like,
        Dislike
    }
}
