using UnityEngine;
using Xunit;

/// <summary>
/// Every test that sets Application.platform stands in this one class: xunit runs classes in
/// parallel and the platform is static.
/// </summary>
public class SwiftSDKTests
{
    [Fact]
    public void OffIosEveryMethodReturnsWithoutEffect() {
        // Off iOS there is no native library, so a call that got past its platform check throws.
        Application.platform = RuntimePlatform.LinuxPlayer;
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
    }
}
