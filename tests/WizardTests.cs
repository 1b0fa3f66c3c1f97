/*
 * Drives a BlockStyler Wizard from wizard.dlx. It checks the order of the step callbacks when
 * CurrentStep is set, the creation, notification and removal of a sub node, and what the step
 * gesture answers when a step callback throws.
 */
using System;
using System.Collections.Generic;
using NXOpen;
using NXOpen.BlockStyler;
using Xunit;

namespace NXOpenUITests
{
    public class WizardTests
    {
        [Fact]
        public void AStepChangeAsksIsStepOkayAndNotifiesBeforeAndAfter()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("wizard.dlx"));
            Wizard wizard = (Wizard)dialog.TopBlock.FindBlock("wizard");
            wizard.Members.SetInteger("Pages", 3);
            Assert.Equal(3, wizard.Members.GetInteger("Pages"));
            wizard.SetStepText(new[] { "Pick", "Place", "Finish" });
            List<string> heard = new List<string>();
            bool okay = false;
            wizard.SetIsStepOkayHandler((w, step) => { heard.Add("okay " + step); return okay; });
            wizard.SetStepNotifyPreHandler((w, next) => { heard.Add("pre " + next + " at " + w.CurrentStep); return 0; });
            wizard.SetStepNotifyPostHandler((w, next) => heard.Add("post " + next + " at " + w.CurrentStep));
            // With okay false, the change is refused after IsStepOkay is asked about step 0, the
            // step being left. Once it returns true, pre runs while still at step 0 and post runs
            // after the move to 1.
            wizard.CurrentStep = 1;
            Assert.Equal(0, wizard.CurrentStep);
            okay = true;
            wizard.CurrentStep = 1;
            Assert.Equal(1, wizard.CurrentStep);
            Assert.Equal(new[] { "okay 0", "okay 0", "pre 1 at 0", "post 1 at 1" }, heard);

            // CreateStepSubNode returns an id, which is used to match the sub node in the handler
            // and to remove it.
            int holes = wizard.CreateStepSubNode(1, "Holes", "hole.bmp", true, false);
            string touched = null;
            wizard.SetOnSubNodeHandler((w, step, subNode, action) => touched = step + " " + (subNode == holes) + " " + action);
            // The sub node handler receives the owning step, 1, together with the id and the
            // action.
            Host.Gesture(Host.Handle(wizard), "WizardSubNode", holes, (long)Wizard.SubNodeAction.Check);
            Assert.Equal("1 True Check", touched);
            wizard.RemoveStepSubNode(holes);
            // Removing an id that was already removed is expected to throw NXException.
            Assert.Throws<NXException>(() => wizard.RemoveStepSubNode(holes));
        }

        [Fact]
        public void AThrowingStepCallbackIsHeldBackAndItsAdapterAnswerDecides()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("wizard.dlx"));
            Wizard wizard = (Wizard)dialog.TopBlock.FindBlock("wizard");
            wizard.Members.SetInteger("Pages", 3);
            Assert.Equal(3, wizard.Members.GetInteger("Pages"));
            // Only two step texts are set here, although Pages is 3.
            wizard.SetStepText(new[] { "One", "Two" });
            wizard.SetIsStepOkayHandler((w, step) => throw new InvalidOperationException());
            // When IsStepOkay throws, the step gesture answers 0. A throwing pre handler still
            // lets the step go ahead, answering 1 and leaving CurrentStep at 1.
            Assert.Equal(0, Host.Gesture(Host.Handle(wizard), "WizardStep", 1));
            wizard.SetIsStepOkayHandler((w, step) => true);
            wizard.SetStepNotifyPreHandler((w, next) => throw new InvalidOperationException());
            Assert.Equal(1, Host.Gesture(Host.Handle(wizard), "WizardStep", 1));
            Assert.Equal(1, wizard.CurrentStep);
            // With only two step texts set, setting CurrentStep to 2 is expected to throw
            // NXException.
            Assert.Throws<NXException>(() => wizard.CurrentStep = 2);
        }
    }
}
