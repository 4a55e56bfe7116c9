# Stand-in for the Google Translation API v2 on this machine (no internet here).
# Serves 127.0.0.1:8099; translates word by word from a small glossary.
import gzip, json
from http.server import BaseHTTPRequestHandler, HTTPServer

WORDS = {
    "en": ["hello", "world", "friend", "good", "morning"],
    "es": ["hola", "mundo", "amigo", "buenos", "días"],
    "fr": ["bonjour", "monde", "ami", "bon", "matin"],
}


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, data):
        self.send_response(status)
        self.end_headers()
        self.wfile.write(json.dumps(data).encode())

    def do_GET(self):
        self.answer(200, {"data": {"languages": [{"language": code} for code in WORDS]}})

    def do_POST(self):
        body = self.rfile.read(int(self.headers["Content-Length"]))
        if self.headers["Content-Encoding"] == "gzip":
            body = gzip.decompress(body)
        request = json.loads(body)
        source, target = request["source"], request["target"]
        if source == target or source not in WORDS or target not in WORDS:
            return self.answer(400, {"error": {"code": 400, "message": "Bad language pair"}})
        pairs = dict(zip(WORDS[source], WORDS[target]))
        translations = [{"translatedText": " ".join(pairs.get(word, word) for word in q.lower().split(" "))}
                        for q in request["q"]]
        self.answer(200, {"data": {"translations": translations}})


HTTPServer(("127.0.0.1", 8099), Handler).serve_forever()
