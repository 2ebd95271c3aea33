/*
 * Checks that ShipAnimationController drives the Animator on its GameObject: SetSail turns the
 * SetSail bool on and leaves ComeBack off, and ComeBack then turns ComeBack on.
 */
using Assets.Farm.Scripts.Controller;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ShipAnimationControllerTests
    {
        [Fact]
        public void ShipSetsSailAndComesBack()
        {
            var ship = new GameObject();
            var animator = ship.AddComponent<Animator>();
            var controller = ship.AddComponent<ShipAnimationController>();

            controller.SetSail();
            Assert.True(animator.GetBool("SetSail"));
            Assert.False(animator.GetBool("ComeBack"));

            controller.ComeBack();
            Assert.True(animator.GetBool("ComeBack"));
        }
    }
}
