using System;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;

/// <summary>
/// Every test that sets Application.platform stands in this one class: xunit runs classes in
/// parallel and the platform is static. On iOS each call is checked by the native stand-in's last
/// call, so a wrong function, a dropped argument or a swapped order fails.
/// </summary>
public class SwiftSDKTests
{
    [DllImport("__Internal")]
    private static extern IntPtr _SwiftU3dSDK_lastCall();

    private static string LastCall() {
        return Marshal.PtrToStringUTF8(_SwiftU3dSDK_lastCall());
    }

    [Fact]
    public void OffIosEveryMethodReturnsWithoutEffect() {
        // Off iOS there is no native SDK, so a call that got past its platform check would reach
        // the stand-in and change its last call.
        Application.platform = RuntimePlatform.LinuxPlayer;
        var before = LastCall();
        SwiftSDK.initU3dSdk();
        SwiftSDK.ShowU3dAd(1);
        SwiftSDK.newShowU3dAd(1, 2);
        SwiftSDK.newU3dDoCharge("gems", 1, 2);
        SwiftSDK.doU3dCharge("gems");
        SwiftSDK.doU3dRestore();
        SwiftSDK.gotoU3dGameLevels("car", 1, 2, 3);
        SwiftSDK.getU3dGoods("coin", 1, 2, 3);
        SwiftSDK.consumeU3dGoods("coin", 1, 2, 3);
        SwiftSDK.buttonU3dClick("play", 1);
        SwiftSDK.userU3dCar("car", 1);
        SwiftSDK.pageU3dToPage("menu", "shop", "5");
        SwiftSDK.pageU3dClick("menu");
        SwiftSDK.btnU3dClick("play", "menu");
        SwiftSDK.userU3dControl(1, "40", "60");
        Assert.Equal(0, SwiftSDK.gameU3dLock());
        Assert.Equal(before, LastCall());
    }

    [Fact]
    public void StartsTheSdk() {
        Application.platform = RuntimePlatform.IPhonePlayer;
        SwiftSDK.initU3dSdk();
        Assert.Equal("initSdk", LastCall());
    }

    [Fact]
    public void ShowsAds() {
        Application.platform = RuntimePlatform.IPhonePlayer;
        SwiftSDK.ShowU3dAd(3);
        Assert.Equal("ShowAd 3", LastCall());
        SwiftSDK.newShowU3dAd(4, 9);
        Assert.Equal("newShowAd 4 9", LastCall());
    }

    [Fact]
    public void ChargesAndRestoresPurchases() {
        Application.platform = RuntimePlatform.IPhonePlayer;
        SwiftSDK.doU3dCharge("gems100");
        Assert.Equal("doCharge gems100", LastCall());
        SwiftSDK.newU3dDoCharge("gems500", 2, 8);
        // Arguments keep their call order: swapping 2 and 8 would record "newDoCharge gems500 8 2"
        // and fail.
        Assert.Equal("newDoCharge gems500 2 8", LastCall());
        SwiftSDK.doU3dRestore();
        Assert.Equal("doRestore", LastCall());
    }

    [Fact]
    public void GameLockPassesTheNativeValue() {
        Application.platform = RuntimePlatform.IPhonePlayer;
        Assert.Equal(1, SwiftSDK.gameU3dLock());
        Assert.Equal("gameLock", LastCall());
    }

    [Fact]
    public void GoesToGameLevels() {
        Application.platform = RuntimePlatform.IPhonePlayer;
        SwiftSDK.gotoU3dGameLevels("racer", 120, 3, 5);
        Assert.Equal("gotoGameLevels racer 120 3 5", LastCall());
    }

    [Fact]
    public void GainsAndSpendsGoods() {
        Application.platform = RuntimePlatform.IPhonePlayer;
        SwiftSDK.getU3dGoods("coin", 50, 2, 7);
        Assert.Equal("getGoods coin 50 2 7", LastCall());
        SwiftSDK.consumeU3dGoods("fuel", 10, 4, 6);
        Assert.Equal("consumeGoods fuel 10 4 6", LastCall());
    }

    [Fact]
    public void SendsAnalytics() {
        Application.platform = RuntimePlatform.IPhonePlayer;
        SwiftSDK.buttonU3dClick("play", 2);
        Assert.Equal("buttonClick play 2", LastCall());
        SwiftSDK.userU3dCar("racer", 12);
        Assert.Equal("userCar racer 12", LastCall());
        SwiftSDK.pageU3dToPage("menu", "shop", "30");
        Assert.Equal("pageToPage menu shop 30", LastCall());
        SwiftSDK.pageU3dClick("garage");
        Assert.Equal("pageClick garage", LastCall());
        SwiftSDK.btnU3dClick("buy", "shop");
        Assert.Equal("btnClick buy shop", LastCall());
        // userControl takes an int and then two strings; numbers and strings alike appear as text
        // in the record.
        SwiftSDK.userU3dControl(3, "40", "60");
        Assert.Equal("userControl 3 40 60", LastCall());
    }
}
