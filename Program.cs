// Does Unity's part: builds the levels, reads input, sends the scripts their messages.
using UnityEngine;

public static class Program {
    static void Build(string level) {
        // Find searches this one static list, so the old level's objects must go first.
        GameObject.objects.Clear();
        if (level == "Controls") new GameObject("text", typeof(TextMesh), typeof(controlScreen));
        if (level == "basic_scene") {
            new GameObject("text", typeof(TextMesh), typeof(winText));
            var ball = new GameObject("ball", typeof(Rigidbody), typeof(Collider), typeof(AudioSource), typeof(playOnCollide));
            // The characters 1 and 2 give two players, each with a score text and a goal holding
            // the ball and that player's score.
            foreach (var n in "12") {
                new GameObject($"p{n}", typeof(Renderer), typeof(Collider), typeof(Animation), typeof(color_pick), typeof(push_rigid), typeof(loop_animations)).GetComponent<Animation>().states["walk"] = new() { clip = new() };
                var score = new GameObject($"p{n}_score", typeof(TextMesh)).GetComponent<TextMesh>();
                score.text = "0";
                var goal = new GameObject($"p{n}_goal", typeof(AudioSource), typeof(goal_script)).GetComponent<goal_script>();
                (goal.ball, goal.scoreboard) = (ball, score);
            }
        }
        // Start is sent once all objects exist, so each can find the others.
        foreach (var o in GameObject.objects) o.SendMessage("Start");
    }
    public static void Main() {
        var open = Application.loadedLevelName = "Controls";
        Build(open);
        // An empty first line runs one frame before any input is read, and ReadLine's null at end
        // of input stops the loop.
        for (var line = ""; line != null; line = Console.ReadLine()) {
            // This line's words are the buttons pressed for this frame only.
            var words = Input.buttons = line.Split(' ');
            var ball = GameObject.Find("ball");
            if (words[0] == "bounce") ball?.SendMessage("OnCollisionEnter", new Collision());
            if (words[0] == "enter") GameObject.Find(words[1])?.SendMessage("OnTriggerEnter", GameObject.Find(words.Length > 2 ? words[2] : "ball").GetComponent<Collider>());
            if (words[0] == "push") GameObject.Find(words[1])?.SendMessage("OnControllerColliderHit", new ControllerColliderHit(ball.GetComponent<Collider>(), new Vector3(float.Parse(words[2]), float.Parse(words[3]), float.Parse(words[4]))));
            foreach (var o in GameObject.objects) o.SendMessage("Update");
            // A LoadLevel call made during Update is built and started here, before this frame
            // prints.
            if (Application.loadedLevelName != open) Build(open = Application.loadedLevelName);
            // Each object prints its name, then only the values it has, such as "p1 Color { r = 1,
            // g = 0, b = 0, a = 1 } Loop".
            foreach (var o in GameObject.objects)
                Console.WriteLine(string.Join(" ", new object[] { o.name, o.GetComponent<TextMesh>()?.text, o.GetComponent<Renderer>()?.material.color, o.GetComponent<Rigidbody>()?.velocity, o.GetComponent<Animation>()?["walk"] is { enabled: true } walk ? walk.wrapMode : null }.Where(x => x != null)));
            Console.WriteLine();
        }
    }
}
