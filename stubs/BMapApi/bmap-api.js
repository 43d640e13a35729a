// Stand-in of the online map API that the map page BMap.html loads (the BMap JS API v2 and the
// BMapLib tools, which need the network and a key): only the members the page calls. It keeps the
// map's state in the page, draws the view as SVG (every overlay tagged with data-kind), answers
// geocoding, search, routes and boundaries from the place list of places.js, and calls its
// callbacks at once. It has no live traffic: the traffic layer shows its legend.
var BMapStub = {
    // The city that location by IP answers on this machine (the page has no other way to learn it).
    localCity: "北京市"
};
var BMAP_ANIMATION_DROP = 1;
var BMap, BMapLib;

(function () {
    var SVG = "http://www.w3.org/2000/svg";

    function element(name, attrs, parent) {
        var e = document.createElementNS(SVG, name);
        for (var k in attrs) e.setAttribute(k, attrs[k]);
        if (parent) parent.appendChild(e);
        return e;
    }

    function text(parent, x, y, value, attrs) {
        var t = element("text", attrs || {}, parent);
        t.setAttribute("x", x);
        t.setAttribute("y", y);
        t.setAttribute("font-size", 12);
        t.appendChild(document.createTextNode(value));
        return t;
    }

    function Point(lng, lat) { this.lng = lng; this.lat = lat; }
    function Size(width, height) { this.width = width; this.height = height; }

    /** Metres between two points (haversine). */
    function distance(a, b) {
        var r = Math.PI / 180, dLat = (b.lat - a.lat) * r, dLng = (b.lng - a.lng) * r;
        var h = Math.pow(Math.sin(dLat / 2), 2) + Math.cos(a.lat * r) * Math.cos(b.lat * r) * Math.pow(Math.sin(dLng / 2), 2);
        return 12742000 * Math.asin(Math.sqrt(h));
    }

    function length(points) {
        for (var i = 1, m = 0; i < points.length; i++) m += distance(points[i - 1], points[i]);
        return m;
    }

    function metres(m) { return m >= 1000 ? (m / 1000).toFixed(1) + "公里" : Math.round(m) + "米"; }

    /** The place whose name or address the text holds (the longest such), else the first whose name or address holds the text. */
    function place(where) {
        var best = null, score = 0, i, p, n;
        for (i = 0; where && i < BMapPlaces.length; i++) {
            p = BMapPlaces[i];
            n = Math.max(where.indexOf(p.name) >= 0 ? p.name.length : 0, where.indexOf(p.address) >= 0 ? p.address.length : 0);
            if (n > score) { score = n; best = p; }
        }
        for (i = 0; where && !best && i < BMapPlaces.length; i++)
            if ((BMapPlaces[i].name + BMapPlaces[i].address).indexOf(where) >= 0) best = BMapPlaces[i];
        return best;
    }

    function pointOf(where) {
        if (where instanceof Point) return where;
        var p = place(where);
        return p ? new Point(p.lng, p.lat) : null;
    }

    function path(points) {
        if (typeof points !== "string") return points;
        var parts = points.split(";"), result = [];
        for (var i = 0; i < parts.length; i++) {
            var xy = parts[i].split(",");
            result.push(new Point(parseFloat(xy[0]), parseFloat(xy[1])));
        }
        return result;
    }

    function Bounds(sw, ne) { this.sw = sw; this.ne = ne; }
    Bounds.prototype.containsPoint = function (p) {
        return p.lng >= this.sw.lng && p.lng <= this.ne.lng && p.lat >= this.sw.lat && p.lat <= this.ne.lat;
    };

    function Map(id) {
        var self = this, svg;
        this.box = document.getElementById(id);
        this.center = new Point(116.404, 39.915);
        this.zoom = 12;
        this.overlays = [];
        this.controls = [];
        this.layers = [];
        this.listeners = {};
        this.svg = svg = element("svg", { width: "100%", height: "100%", "data-kind": "map" }, this.box);
        svg.addEventListener("mousedown", function (e) {
            var at = self.pixel(e), o = overlayOf(e);
            self.press = { from: at, last: at, marker: o && o.draggable ? o : null, moved: false };
            e.preventDefault();
        });
        svg.addEventListener("mousemove", function (e) {
            var at = self.pixel(e), press = self.press, d = self.degrees();
            if (press) {
                press.moved = press.moved || Math.abs(at.x - press.from.x) + Math.abs(at.y - press.from.y) > 3;
                if (press.marker) press.marker.point = self.toPoint(at.x, at.y);
                else if (self.tool && self.tool.drag) self.tool.drag(self.toPoint(press.from.x, press.from.y), self.toPoint(at.x, at.y), false);
                else self.center = new Point(self.center.lng - (at.x - press.last.x) * d, self.center.lat + (at.y - press.last.y) * d);
                press.last = at;
                self.render();
            }
            self.fire("mousemove", { point: self.toPoint(at.x, at.y) });
        });
        document.addEventListener("mouseup", function (e) {
            var press = self.press, at = self.pixel(e), o = overlayOf(e);
            self.press = null;
            if (!press) return;
            if (press.moved && !press.marker && self.tool && self.tool.drag)
                self.tool.drag(self.toPoint(press.from.x, press.from.y), self.toPoint(at.x, at.y), true);
            else if (!press.moved && o && o.fire) o.fire("click");
            else if (!press.moved && self.tool && self.tool.click) self.tool.click(self.toPoint(at.x, at.y));
        });
        svg.addEventListener("dblclick", function () { if (self.tool && self.tool.dblclick) self.tool.dblclick(); });
        svg.addEventListener("onwheel" in document ? "wheel" : "mousewheel", function (e) {
            if (!self.wheel) return;
            e.preventDefault();
            if (e.deltaY ? e.deltaY < 0 : e.wheelDelta > 0) self.zoomIn(); else self.zoomOut();
        });
    }

    function overlayOf(e) {
        for (var t = e.target; t && !t.overlay; t = t.parentNode);
        return t ? t.overlay : null;
    }

    /** Events: a map, a marker or a tool keeps its listeners by type. */
    function listen(type, fn) { (this.listeners[type] = this.listeners[type] || []).push(fn); }
    function fire(type, e) {
        var list = this.listeners[type] || [];
        for (var i = 0; i < list.length; i++) list[i].call(this, e);
    }

    Map.prototype.addEventListener = listen;
    Map.prototype.fire = fire;
    /** Degrees per pixel: an equirectangular view, 256 pixels around the world at zoom 0. */
    Map.prototype.degrees = function () { return 360 / (256 * Math.pow(2, this.zoom)); };
    Map.prototype.size = function () {
        var r = this.box.getBoundingClientRect();
        return { w: r.width || 800, h: r.height || 600 };
    };
    Map.prototype.pixel = function (e) {
        var r = this.box.getBoundingClientRect();
        return { x: e.clientX - r.left, y: e.clientY - r.top };
    };
    Map.prototype.toPixel = function (p) {
        var d = this.degrees(), s = this.size();
        return { x: s.w / 2 + (p.lng - this.center.lng) / d, y: s.h / 2 - (p.lat - this.center.lat) / d };
    };
    Map.prototype.toPoint = function (x, y) {
        var d = this.degrees(), s = this.size();
        return new Point(this.center.lng + (x - s.w / 2) * d, this.center.lat - (y - s.h / 2) * d);
    };
    Map.prototype.centerAndZoom = function (where, zoom) {
        this.zoom = zoom;
        this.setCenter(where);
    };
    Map.prototype.setCenter = function (where) {
        var p = pointOf(where);
        if (p) this.center = p;
        this.render();
    };
    Map.prototype.panTo = Map.prototype.setCenter;
    Map.prototype.getCenter = function () { return this.center; };
    Map.prototype.setZoom = function (zoom) {
        this.zoom = Math.max(3, Math.min(19, zoom));
        this.render();
    };
    Map.prototype.zoomIn = function () { this.setZoom(this.zoom + 1); };
    Map.prototype.zoomOut = function () { this.setZoom(this.zoom - 1); };
    Map.prototype.enableScrollWheelZoom = function () { this.wheel = true; };
    Map.prototype.disableScrollWheelZoom = function () { this.wheel = false; };
    Map.prototype.getBounds = function () {
        var s = this.size();
        return new Bounds(this.toPoint(0, s.h), this.toPoint(s.w, 0));
    };
    /** Centres the view on the points and takes the closest zoom that shows them all. */
    Map.prototype.setViewport = function (points) {
        var w = 180, e = -180, s = 90, n = -90, size = this.size(), zoom;
        for (var i = 0; i < points.length; i++) {
            w = Math.min(w, points[i].lng); e = Math.max(e, points[i].lng);
            s = Math.min(s, points[i].lat); n = Math.max(n, points[i].lat);
        }
        for (zoom = 16; zoom > 3 && ((e - w) * 256 * Math.pow(2, zoom) / 360 > size.w * 0.8 || (n - s) * 256 * Math.pow(2, zoom) / 360 > size.h * 0.8); zoom--);
        this.zoom = zoom;
        this.setCenter(new Point((w + e) / 2, (s + n) / 2));
    };
    Map.prototype.addOverlay = function (o) {
        o.map = this;
        this.overlays.push(o);
        this.render();
    };
    Map.prototype.removeOverlay = function (o) {
        for (var i = this.overlays.length - 1; i >= 0; i--) if (this.overlays[i] === o) this.overlays.splice(i, 1);
        this.render();
    };
    Map.prototype.addControl = function (c) {
        this.controls.push(c);
        this.render();
    };
    Map.prototype.addTileLayer = function (layer) {
        this.layers.push(layer);
        this.render();
    };
    Map.prototype.openInfoWindow = function (info, point) {
        this.info = { window: info, point: point };
        this.render();
    };
    /** Redraws the view: the places, the layers, the overlays, the open info window, the controls. */
    Map.prototype.render = function () {
        var svg = this.svg, i, at, g;
        while (svg.firstChild) svg.removeChild(svg.firstChild);
        element("rect", { width: "100%", height: "100%", fill: "#f5f3ef" }, svg);
        for (i = 0; i < BMapPlaces.length; i++) {
            at = this.toPixel(BMapPlaces[i]);
            g = element("g", { "data-kind": "place", fill: "#888" }, svg);
            element("circle", { cx: at.x, cy: at.y, r: 3 }, g);
            text(g, at.x + 5, at.y + 4, BMapPlaces[i].name);
        }
        for (i = 0; i < this.layers.length; i++) this.layers[i].draw(this, svg);
        for (i = 0; i < this.overlays.length; i++) {
            g = element("g", { "data-kind": this.overlays[i].kind }, svg);
            g.overlay = this.overlays[i];
            this.overlays[i].draw(this, g);
        }
        if (this.info) {
            at = this.toPixel(this.info.point);
            g = element("g", { "data-kind": "infowindow" }, svg);
            element("rect", { x: at.x - 80, y: at.y - 70, width: 160, height: 44, fill: "#fff", stroke: "#999" }, g);
            text(g, at.x - 72, at.y - 44, this.info.window.content);
        }
        if (this.rubber) element("polygon", { points: this.rubber, "data-kind": "zoombox", fill: "none", stroke: "#36c", "stroke-dasharray": "4" }, svg);
        for (i = 0; i < this.controls.length; i++) {
            g = element("g", { "data-kind": "control", "data-type": this.controls[i].type }, svg);
            this.controls[i].draw(this, g, this.size());
        }
        svg.setAttribute("data-center", this.center.lng + "," + this.center.lat);
        svg.setAttribute("data-zoom", this.zoom);
    };

    function Marker(point) {
        this.point = point;
        this.kind = "marker";
        this.listeners = {};
    }
    Marker.prototype.addEventListener = listen;
    Marker.prototype.fire = fire;
    Marker.prototype.enableDragging = function () { this.draggable = true; if (this.map) this.map.render(); };
    Marker.prototype.disableDragging = function () { this.draggable = false; if (this.map) this.map.render(); };
    Marker.prototype.setLabel = function (label) { this.label = label; if (this.map) this.map.render(); };
    Marker.prototype.setAnimation = function (animation) { this.animation = animation; if (this.map) this.map.render(); };
    Marker.prototype.openInfoWindow = function (info) { this.map.openInfoWindow(info, this.point); };
    Marker.prototype.draw = function (map, g) {
        var at = map.toPixel(this.point);
        g.setAttribute("data-draggable", this.draggable ? "true" : "false");
        var pin = element("path", { d: "M" + at.x + " " + at.y + " l-7 -16 a8 8 0 1 1 14 0 z", fill: "#e33", stroke: "#a00" }, g);
        if (this.animation === BMAP_ANIMATION_DROP) {
            g.setAttribute("data-animation", "drop");
            element("animateTransform", { attributeName: "transform", type: "translate", from: "0 -40", to: "0 0", dur: "0.6s" }, pin);
        }
        if (this.label) this.label.drawAt(g, at.x, at.y);
    };

    function Label(content, opts) {
        this.content = content;
        this.position = opts && opts.position;
        this.offset = opts && opts.offset || new Size(0, 0);
        this.kind = "label";
    }
    Label.prototype.draw = function (map, g) {
        var at = map.toPixel(this.position);
        this.drawAt(g, at.x, at.y);
    };
    Label.prototype.drawAt = function (g, x, y) {
        x += this.offset.width;
        y += this.offset.height;
        element("rect", { x: x, y: y - 14, width: 14 * this.content.length + 8, height: 18, fill: "#fff", stroke: "#e33" }, g);
        text(g, x + 4, y, this.content, { "data-kind": "label" });
    };

    function InfoWindow(content) { this.content = content; }

    function Circle(center, radius, opts) {
        this.center = center;
        this.radius = radius;
        this.color = opts && opts.strokeColor || "#36c";
        this.kind = "circle";
    }
    Circle.prototype.draw = function (map, g) {
        var at = map.toPixel(this.center);
        element("circle", { cx: at.x, cy: at.y, r: this.radius / 111320 / map.degrees(), stroke: this.color, fill: this.color, "fill-opacity": 0.15, "data-radius": this.radius }, g);
    };

    /** The points as an SVG points list in the map's pixels. */
    function pixels(map, points) {
        for (var i = 0, xy = [], at; i < points.length; i++) {
            at = map.toPixel(points[i]);
            xy.push(at.x + "," + at.y);
        }
        return xy.join(" ");
    }

    function Polygon(points, opts) {
        this.points = path(points);
        this.color = opts && opts.strokeColor || "#36c";
        this.kind = "polygon";
    }
    Polygon.prototype.getPath = function () { return this.points; };
    Polygon.prototype.draw = function (map, g) {
        element("polygon", { points: pixels(map, this.points), stroke: this.color, fill: this.color, "fill-opacity": 0.1 }, g);
    };

    /** A line through the points, with its length at its end: a route or a measured distance. */
    function Polyline(points, kind) {
        this.points = points;
        this.kind = kind;
    }
    Polyline.prototype.draw = function (map, g) {
        var at = this.points.length ? map.toPixel(this.points[this.points.length - 1]) : null;
        g.setAttribute("data-distance", Math.round(length(this.points)));
        if (this.mode) g.setAttribute("data-mode", this.mode);
        element("polyline", { points: pixels(map, this.points), fill: "none", stroke: "#36c", "stroke-width": 4, "stroke-opacity": 0.7 }, g);
        if (at) text(g, at.x + 8, at.y - 8, metres(length(this.points)));
    };

    function TrafficLayer() {}
    TrafficLayer.prototype.draw = function (map, svg) {
        var g = element("g", { "data-kind": "traffic" }, svg), colors = ["#3c3", "#fc3", "#e33"], names = ["畅通", "缓行", "拥堵"];
        for (var i = 0; i < 3; i++) {
            element("rect", { x: 10 + i * 50, y: 10, width: 16, height: 8, fill: colors[i] }, g);
            text(g, 28 + i * 50, 19, names[i]);
        }
    };

    function control(type, draw) {
        var C = function () { this.type = type; };
        C.prototype.draw = draw;
        return C;
    }

    function button(g, x, y, label, action) {
        var b = element("g", {}, g);
        element("rect", { x: x, y: y, width: 22, height: 22, fill: "#fff", stroke: "#999" }, b);
        text(b, x + 7, y + 16, label);
        b.addEventListener("mousedown", function (e) { e.stopPropagation(); });
        b.addEventListener("click", action);
    }

    function Geocoder() {}
    Geocoder.prototype.getPoint = function (address, callback) { callback(pointOf(address)); };
    /** The address of the nearest place within 50 km, else null. */
    Geocoder.prototype.getLocation = function (point, callback) {
        var best = null, d = 50000;
        for (var i = 0; i < BMapPlaces.length; i++) {
            var m = distance(point, BMapPlaces[i]);
            if (m < d) { d = m; best = BMapPlaces[i]; }
        }
        callback(best ? { point: point, address: best.address } : null);
    };

    function LocalCity() {}
    LocalCity.prototype.get = function (callback) {
        callback({ name: BMapStub.localCity, center: pointOf(BMapStub.localCity), level: 12 });
    };

    function Boundary() {}
    Boundary.prototype.get = function (name, callback) {
        var p = place(name);
        callback({ boundaries: p && p.boundary ? [p.boundary] : [] });
    };

    /** Places whose name, type or address holds the keyword and which pass the test, as result markers. */
    function LocalSearch(map, opts) {
        this.map = opts && opts.renderOptions && opts.renderOptions.map || map;
        this.shown = [];
    }
    LocalSearch.prototype.show = function (keyword, test) {
        var points = [], i, p, m;
        for (i = 0; i < this.shown.length; i++) this.map.removeOverlay(this.shown[i]);
        this.shown = [];
        for (i = 0; i < BMapPlaces.length; i++) {
            p = BMapPlaces[i];
            if (p.boundary || (p.name + p.type + p.address).indexOf(keyword) < 0 || (test && !test(new Point(p.lng, p.lat)))) continue;
            m = new Marker(new Point(p.lng, p.lat));
            m.kind = "result";
            m.setLabel(new Label(p.name, { offset: new Size(10, -20) }));
            this.map.addOverlay(m);
            this.shown.push(m);
            points.push(m.point);
        }
        if (points.length) this.map.setViewport(points);
    };
    LocalSearch.prototype.search = function (keyword) { this.show(keyword); };
    LocalSearch.prototype.searchInBounds = function (keyword, bounds) {
        this.show(keyword, function (p) { return bounds.containsPoint(p); });
    };
    LocalSearch.prototype.searchNearby = function (keyword, center, radius) {
        var c = pointOf(center);
        this.show(keyword, function (p) { return c && distance(c, p) <= radius; });
    };

    /** A route between the places found for the start and the end: a straight line with its length. */
    function route(mode) {
        var R = function (map, opts) { this.map = opts && opts.renderOptions && opts.renderOptions.map || map; };
        R.prototype.search = function (start, end) {
            var a = pointOf(start), b = pointOf(end);
            if (!a || !b) return;
            var line = new Polyline([a, b], "route");
            line.mode = mode;
            this.map.addOverlay(new Marker(a));
            this.map.addOverlay(new Marker(b));
            this.map.addOverlay(line);
            this.map.setViewport([a, b]);
        };
        return R;
    }

    /** Measures the line clicked on the map; a double click ends it. */
    function DistanceTool(map) { this.map = map; }
    DistanceTool.prototype.open = function () {
        var map = this.map, line = null;
        map.tool = {
            click: function (p) {
                if (!line) map.addOverlay(line = new Polyline([], "distance"));
                line.points.push(p);
                map.render();
            },
            dblclick: function () { line = null; }
        };
    };
    DistanceTool.prototype.close = function () { this.map.tool = null; };

    /** Zooms the view to the box dragged on the map. */
    function RectangleZoom(map) { this.map = map; }
    RectangleZoom.prototype.open = function () {
        var map = this.map;
        map.tool = {
            drag: function (a, b, done) {
                var p = map.toPixel(a), q = map.toPixel(b);
                map.rubber = done ? null : [p.x + "," + p.y, q.x + "," + p.y, q.x + "," + q.y, p.x + "," + q.y].join(" ");
                if (done) map.setViewport([a, b]);
            }
        };
    };
    RectangleZoom.prototype.close = function () { this.map.tool = null; };

    /** Draws a marker where the map is clicked. */
    function DrawingManager(map) { this.map = map; }
    DrawingManager.prototype.open = function () {
        var map = this.map;
        map.tool = { click: function (p) { map.addOverlay(new Marker(p)); } };
    };
    DrawingManager.prototype.close = function () { this.map.tool = null; };

    BMap = {
        Point: Point, Size: Size, Map: Map, Marker: Marker, Label: Label, InfoWindow: InfoWindow, Circle: Circle,
        Polygon: Polygon, TrafficLayer: TrafficLayer, Geocoder: Geocoder, LocalCity: LocalCity, Boundary: Boundary,
        LocalSearch: LocalSearch, DrivingRoute: route("driving"), TransitRoute: route("transit"), WalkingRoute: route("walking"),
        NavigationControl: control("navigation", function (map, g) {
            button(g, 10, 40, "+", function () { map.zoomIn(); });
            button(g, 10, 64, "-", function () { map.zoomOut(); });
        }),
        OverviewMapControl: control("overview", function (map, g, s) {
            element("rect", { x: s.w - 110, y: s.h - 90, width: 100, height: 80, fill: "#eee", stroke: "#999" }, g);
            element("rect", { x: s.w - 65, y: s.h - 55, width: 10, height: 10, fill: "none", stroke: "#36c" }, g);
        }),
        ScaleControl: control("scale", function (map, g, s) {
            var m = 100 * map.degrees() * 111320 * Math.cos(map.center.lat * Math.PI / 180);
            element("path", { d: "M10 " + (s.h - 20) + " v5 h100 v-5", fill: "none", stroke: "#333" }, g);
            text(g, 14, s.h - 22, metres(m));
        }),
        MapTypeControl: control("maptype", function (map, g, s) {
            element("rect", { x: s.w - 60, y: 10, width: 50, height: 22, fill: "#fff", stroke: "#999" }, g);
            text(g, s.w - 48, 26, "地图");
        }),
        CopyrightControl: control("copyright", function (map, g, s) {
            text(g, s.w - 200, s.h - 6, "地图数据: 示例地名表 (places.js)");
        })
    };
    BMapLib = { DistanceTool: DistanceTool, RectangleZoom: RectangleZoom, DrawingManager: DrawingManager };
})();
