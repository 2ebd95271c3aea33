/*
 * Drives a ship's Animator by firing named triggers, one to sail out and one to come back.
 */
using UnityEngine;

namespace Assets.Farm.Scripts.Controller
{
    public class ShipAnimationController : MonoBehaviour
    {
        private Animator _animator;
        private int _wharfIndex;

        private void Awake()
        {
            // Expects an Animator on the same GameObject; without one, SetSail and ComeBack will
            // throw.
            _animator = GetComponent<Animator>();
        }

        private void Start()
        {
        }

        public void SetSail()
        {
            // The trigger name must match a parameter in the Animator Controller.
            _animator.SetTrigger("SetSail");
        }

        public void ComeBack()
        {
            _animator.SetTrigger("ComeBack");
        }
    }
}
