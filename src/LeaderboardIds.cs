/*
 * Holds the leaderboard ID as a constant that other code can reference.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;


public static class LeaderboardIds
{
	/// <summary>
	/// Const values are copied into callers, so changing this means rebuilding them.
	/// </summary>
	public const string leaderboard_score = "YOUR_LEADERBOARD_ID";
}
