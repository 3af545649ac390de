/*
 * Forwards calls from C# game code to native functions that are statically linked into the iOS app
 * binary. Each public static wrapper checks that the game is running as an iPhone player and
 * passes its arguments unchanged to one matching private extern declaration. On any other platform
 * every wrapper does nothing, except gameU3dLock, which returns 0. The wrappers keep no state and
 * need no call order in C#.
 */
using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
/// All members are static, so callers use the class name directly and no component instance has to
/// exist in a scene.
/// </summary>
public class SwiftSDK : MonoBehaviour
{
#region iOS
    //  AD related functions

    public static void initU3dSdk() {
        // Outside an iOS player build, such as in the Editor or on Android, there is no library
        // providing these symbols, and calling the extern would fail at runtime, so every wrapper
        // repeats this guard before calling.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_initSdk();
        }
    }

    public static void ShowU3dAd(int position) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_ShowAd(position);
        }
    }

    /// <summary>
    /// Same native path as ShowU3dAd, but it also forwards a level number along with the position.
    /// </summary>
    public static void newShowU3dAd(int position, int level) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_newShowAd(position, level);
        }
    }

#region Purchase

    /// <summary>
    /// Takes the same productId as doU3dCharge plus a position and a level, and goes to a separate
    /// native entry point.
    /// </summary>
    public static void newU3dDoCharge(string productId, int position, int level) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_newDoCharge(productId, position, level);
        }
    }

    public static void doU3dCharge(string productId) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_doCharge(productId);
        }
    }

    //  Purchase functions
    public static void doU3dRestore() {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_doRestore();
        }
    }

#endregion

    //  Game Lock
    public static int gameU3dLock() {
        // Only the iOS branch returns the native result. Callers on other platforms always get 0,
        // so any check against this value behaves as if the native side had returned 0.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _SwiftU3dSDK_gameLock();
        }
        return 0;
    }

    //  Goto game levels
    public static void gotoU3dGameLevels(string carId, int point, int n2o, int level) {
        // All four arguments pass straight through; nothing is checked or range-limited on the C#
        // side.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_gotoGameLevels(carId, point, n2o, level);
        }
    }
    #region Currency System

    public static void getU3dGoods(string name, int amount, int position, int level) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_getGoods(name, amount, position, level);
        }
    }

    /// <summary>
    /// Same signature as getU3dGoods; the two differ only in which native function they reach.
    /// </summary>
    public static void consumeU3dGoods(string name, int amount, int position, int level) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_consumeGoods(name, amount, position, level);
        }
    }

    #endregion 

    //  Button Analytics
    public static void buttonU3dClick(string name, int position) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_buttonClick(name, position);
        }
    }

    #region Analytics
    //  User
    public static void userU3dCar(string carInfo, int userLevel) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_userCar(carInfo, userLevel);
        }
    }

    //  Page
    public static void pageU3dToPage(string sourcePage, string targetPage, string stayTime) {
        // stayTime is a string, not a number, so the caller decides its format and units before
        // calling.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_pageToPage(sourcePage, targetPage, stayTime);
        }
    }

    public static void pageU3dClick(string pageName) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_pageClick(pageName);
        }
    }

    //  Button
    public static void btnU3dClick(string name, string pageName) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_btnClick(name, pageName);
        }
    }

    //  Control
    public static void userU3dControl(int level, string gravite_percent, string gesture_percent) {
        // Both percentages cross the native boundary as strings, so callers must format them; only
        // level is an int.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _SwiftU3dSDK_userControl(level, gravite_percent, gesture_percent);
        }
    }
    #endregion

    #region Interface Functions

    /// <summary>
    /// "__Internal" makes the runtime look these functions up in the app's own binary. Each name
    /// and parameter list must match a symbol the native code exports, and any signature change
    /// here must also be made there.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_initSdk();

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_ShowAd(int position);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_newShowAd(int position, int level);

	[DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_newDoCharge(string productId, int position, int level);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_doCharge(string productId);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_doRestore();

    /// <summary>
    /// The only extern with a return value; its int comes back to gameU3dLock unchanged.
    /// </summary>
    [DllImport("__Internal")]
    private static extern int _SwiftU3dSDK_gameLock();

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_gotoGameLevels(string carId, int point, int n2o, int level);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_getGoods(string name, int amount, int position, int level);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_consumeGoods(string name, int amount, int position, int level);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_buttonClick(string name, int position);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_userCar(string carInfo, int userLevel);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_pageToPage(string sourcePage, string targetPage, string stayTime);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_pageClick(string pageName);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_btnClick(string name, string pageName);

    [DllImport("__Internal")]
    private static extern void _SwiftU3dSDK_userControl(int level, string gravite_percent, string gesture_percent);

    #endregion

#endregion
}
